using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Garviza.Device;
using Garviza.Measurement;
using Garviza.Util;
using ZedGraph;

namespace ccs30
{
    /// <summary>
    /// One channel's curve. In unit/div mode a reading is drawn as reading × Gain + Offset (Gain is
    /// divisions per unit, Offset in divisions); LastVisualGraph counts the readings already drawn.
    /// </summary>
    public class ChannelVisualisation
    {
        public double Gain { get; set; } = 1;
        public double Offset { get; set; }
        public LineItem LI { get; set; }
        public int LastVisualGraph { get; set; }
    }

    /// <summary>
    /// Draws a MeasureConfig on a ZedGraphControl: one curve per channel, X = time since the start
    /// of the measurement, pressures on Y in the selected unit, other channels on Y2. All drawing
    /// runs on the graph's UI thread; calls from other threads are passed there with BeginInvoke.
    /// </summary>
    public class ZGraphUpdater : IGraphicUpdater
    {
        private static readonly Color[] colors = { Color.Blue, Color.Red, Color.Green, Color.DarkOrange,
            Color.Purple, Color.Brown, Color.Teal, Color.Magenta };
        private readonly ZedGraphControl graph;
        private readonly MeasureConfig mc;
        private bool enableUnitPDiv;

        public ZGraphUpdater(ZedGraphControl graph, MeasureConfig mc)
        {
            this.graph = graph;
            this.mc = mc;
            GraphPane p = graph.GraphPane;
            p.CurveList.Clear();
            p.IsBoundedRanges = true;
            p.XAxis.Type = AxisType.Date;
            p.XAxis.Scale.Format = "HH:mm:ss";
            p.XAxis.Scale.MinAuto = p.XAxis.Scale.MaxAuto = true;
            p.XAxis.Title.Text = "Zeit";
            p.YAxis.Title.Text = "Druck (" + UnitCalculator.Instance.SelectedUnit.Name + ")";
            p.Y2Axis.Title.Text = "";
            p.Y2Axis.IsVisible = false;
            foreach (Channel c in mc.Connections)
            {
                LineItem li = p.AddCurve(c.Trans.SN.ToString() + ":" + c.Name, new PointPairList(), colors[CVS.Count % colors.Length], SymbolType.None);
                if (!c.Trans.isPUnit(c))
                {
                    li.IsY2Axis = p.Y2Axis.IsVisible = true;
                    if (!p.Y2Axis.Title.Text.Contains(c.Unit))
                        p.Y2Axis.Title.Text += (p.Y2Axis.Title.Text == "" ? "" : ", ") + c.Unit;
                }
                CVS.Add(c, new ChannelVisualisation { LI = li });
            }
        }

        public Dictionary<Channel, ChannelVisualisation> CVS { get; } = new Dictionary<Channel, ChannelVisualisation>();
        /// <summary>Decimals of the Y axis labels; -1 = automatic (ConfigGraphForm applies it).</summary>
        public int Digits { get; set; } = -1;
        /// <summary>Rolling window of GraphWidth; it starts at 0 until the readings fill it.</summary>
        public bool FixGraphScale { get; set; }
        public TimeSpan GraphWidth { get; set; } = TimeSpan.FromMinutes(10);

        /// <summary>Turns Gain and Offset on or off; every curve is drawn again.</summary>
        public bool EnableUnitPDiv
        {
            get { return enableUnitPDiv; }
            set
            {
                enableUnitPDiv = value;
                foreach (ChannelVisualisation cv in CVS.Values)
                    cv.LastVisualGraph = 0;
                update();
                refresh();
            }
        }

        public int AutoupdateUnitl { get { return int.MaxValue; } }
        public bool Autorefresh { get; set; } = true;
        public DateTime LastRefresh { get; set; }
        public TimeSpan RefreshTime { get; set; }

        public void changeGain(Channel ch, double gain)
        {
            CVS[ch].Gain = gain;
            redraw(ch);
        }

        public void changeOffset(Channel ch, double offset)
        {
            CVS[ch].Offset = offset;
            redraw(ch);
        }

        private void redraw(Channel ch)
        {
            CVS[ch].LastVisualGraph = 0;
            update();
            refresh();
        }

        /// <summary>
        /// Draws the readings from each channel's LastVisualGraph on (points drawn beyond it are
        /// dropped first, so lowering it redraws) and moves the fixed window to the latest reading.
        /// </summary>
        public void update()
        {
            if (graph.InvokeRequired)
            {
                graph.BeginInvoke(new MethodInvoker(update));
                return;
            }
            double latest = 0;
            foreach (KeyValuePair<Channel, ChannelVisualisation> kv in CVS)
            {
                ChannelVisualisation cv = kv.Value;
                PointPairList points = (PointPairList)cv.LI.Points;
                List<MeasureData> data = mc.Data[kv.Key];
                List<MeasureData> fresh;
                cv.LastVisualGraph = Math.Max(0, Math.Min(cv.LastVisualGraph, points.Count));
                lock (data)
                    fresh = data.GetRange(cv.LastVisualGraph, data.Count - cv.LastVisualGraph);
                points.RemoveRange(cv.LastVisualGraph, points.Count - cv.LastVisualGraph);
                foreach (MeasureData md in fresh)
                    points.Add((md.Time - mc.StartMeasureTime).TotalDays, valueOf(kv.Key, cv, md.Value));
                cv.LastVisualGraph += fresh.Count;
                if (points.Count > 0)
                    latest = Math.Max(latest, points[points.Count - 1].X);
            }
            if (FixGraphScale)
            {
                Scale x = graph.GraphPane.XAxis.Scale;
                x.Max = Math.Max(latest, GraphWidth.TotalDays);
                x.Min = x.Max - GraphWidth.TotalDays;
            }
        }

        private double valueOf(Channel c, ChannelVisualisation cv, double raw)
        {
            double v = c.Trans.isPUnit(c) ? UnitCalculator.Instance.barToValue(raw) : raw;
            return EnableUnitPDiv ? v * cv.Gain + cv.Offset : v;
        }

        public void refresh()
        {
            if (graph.InvokeRequired)
            {
                graph.BeginInvoke(new MethodInvoker(refresh));
                return;
            }
            graph.AxisChange();
            graph.Invalidate();
        }
    }
}
