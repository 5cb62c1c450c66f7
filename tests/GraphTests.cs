/*
 * Exercises the graph side: ControlCenter forms searched on a SimulatedBus, ZGraphUpdater drawing
 * into a ZedGraphControl, the graph settings and limits forms, and the reopening of saved
 * measurements. Each instance creates its own temp directory in the constructor and deletes it,
 * with its contents, in Dispose, so files from one test never meet another. Helpers find controls
 * by name in the whole form tree, pump the UI thread until a condition holds, and build either a
 * searched ControlCenter or a synthetic one-channel pressure measurement. Tests that change
 * UnitCalculator.Instance.SelectedUnit put the previous unit back in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ccs30;
using Garviza.Device;
using Garviza.Measurement;
using Garviza.Util;
using Tests;
using Xunit;
using ZedGraph;

public class GraphTests : IDisposable
{
    /// <summary>
    /// The Guid in the name keeps repeated or parallel runs in separate folders.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), "ccs30-graph-" + Guid.NewGuid().ToString("N"));

    public GraphTests() { Directory.CreateDirectory(dir); }
    /// <summary>
    /// A recursive delete removes the cc3, csv and xml files that the tests leave behind.
    /// </summary>
    public void Dispose() { Directory.Delete(dir, true); }

    private static T control<T>(Form f, string name) where T : Control
    {
        // Find with true also searches nested containers; indexing [0] throws when no control has
        // that name, so a renamed control fails the test at once.
        return (T)f.Controls.Find(name, true)[0];
    }

    /// <summary>Pumps the UI thread until done() (checks that throw IOException count as not done).</summary>
    private static void waitFor(Func<bool> done, int ms = 5000)
    {
        // The assertion fails when the condition still does not hold after ms milliseconds, five
        // seconds by default.
        Assert.True(Bus.Until(() => { try { return done(); } catch (IOException) { return false; } }, ms));
    }

    private static ControlCenter searched(SimulatedBus bus)
    {
        ControlCenter cc = new ControlCenter();
        cc.Show();
        // Every caller puts exactly two devices on the bus, so the search must find both.
        cc.Search(bus.Port, 9600, 2);
        Assert.Equal(2, cc.Transmitters.Count);
        return cc;
    }

    [Fact]
    public void RecordingIsDrawnLiveAndSavedAsCc3AndCsv()
    {
        using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "TS30_X2:2:1002"))
        using (ControlCenter cc = searched(bus))
        {
            // A 0.2 s interval yields four readings well within the five seconds that waitFor
            // allows.
            control<NumericUpDown>(cc, "interval_ud").Value = 0.2m;
            // A file that cannot be created stops the start, and nothing is recorded.
            Assert.ThrowsAny<IOException>(() => cc.StartMeasure(Path.Combine(dir, "missing", "rec.cc3")));
            string cc3 = Path.Combine(dir, "rec.cc3");
            MeasureConfig mc = cc.StartMeasure(cc3);
            // There is one connection for every channel of every transmitter found.
            Assert.Equal(cc.Transmitters.Values.Sum(t => t.Channels.Count), mc.Connections.Count);
            CurveList curves = control<ZedGraphControl>(cc, "graph").GraphPane.CurveList;
            // At least two points per curve shows that the graph is drawn live while recording,
            // not only at the end.
            waitFor(() => mc.countMeasures() >= 4 && curves.All(c => c.Points.Count >= 2));
            cc.StopMeasure();
            Assert.False(mc.Running);
            // n is taken after StopMeasure, once Running is false, and both files are then
            // compared against this count.
            int n = mc.countMeasures();
            string csv = Path.ChangeExtension(cc3, ".csv");
            // Header: 5 info lines and the channel line, then one row per reading index.
            waitFor(() => File.ReadAllLines(csv).Length == 6 + n);
            // The cc3 may still be written after the stop, so it is reopened until it holds n
            // readings; an IOException while it is open counts as not done.
            waitFor(() => CcsMeasurePersistent.OpenMeasureConfig(cc3).countMeasures() == n);
            MeasureConfig back = CcsMeasurePersistent.OpenMeasureConfig(cc3);
            for (int i = 0; i < mc.Connections.Count; i++)
            {
                // Channels come back in the same order, with the same device and name, and every
                // reading matches in time, compared as ToBinary, and in value.
                Assert.Equal(mc.Connections[i].MeasureDevice.Name + ":" + mc.Connections[i].Name, back.Connections[i].MeasureDevice.Name + ":" + back.Connections[i].Name);
                Assert.Equal(mc.Data[mc.Connections[i]].Select(d => d.Time.ToBinary() + "=" + d.Value), back.Data[back.Connections[i]].Select(d => d.Time.ToBinary() + "=" + d.Value));
            }
            // Each curve ends with exactly the n stored readings.
            Assert.All(curves, c => Assert.Equal(n, c.Points.Count));
        }
    }

    /// <summary>P1 (bar) of a transmitter with n readings one second apart, value i.</summary>
    private static MeasureConfig pressure(int n)
    {
        // The fixed start time makes every X value exact: reading i lies i seconds after it.
        MeasureConfig mc = new MeasureConfig { StartMeasureTime = new DateTime(2024, 5, 6, 7, 0, 0) };
        // The transmitter has no bus; it only supplies the device name 1001 for labels.
        mc.addChannel(new PChannel(new Transmitter { ID = "1001" }) { Name = "P1", Unit = "bar", Number = 1 });
        for (int i = 0; i < n; i++)
            mc.Data[mc.Connections[0]].Add(new MeasureData(mc.StartMeasureTime.AddSeconds(i), i));
        return mc;
    }

    [Fact]
    public void GainOffsetAndFixedWindowMoveTheDrawing()
    {
        MeasureConfig mc = pressure(10);
        Channel p1 = (Channel)mc.Connections[0];
        using (ZedGraphControl graph = new ZedGraphControl())
        {
            ZGraphUpdater gu = new ZGraphUpdater(graph, mc);
            gu.update();
            IPointList pts = gu.CVS[p1].LI.Points;
            // raw(i) is the stored bar value i converted to the selected display unit.
            Func<int, double> raw = i => UnitCalculator.Instance.barToValue(i);
            Assert.Equal(raw(7), pts[7].Y, 9);
            // X is counted in days from the start, so 7 seconds is 7 / 86400.
            Assert.Equal(7.0 / 86400, pts[7].X, 9);
            gu.changeGain(p1, 0.5);
            gu.changeOffset(p1, 2);
            Assert.Equal(raw(7), gu.CVS[p1].LI.Points[7].Y, 9); // gain and offset count in unit/div mode only
            gu.EnableUnitPDiv = true;
            // With units per division on, the drawn value is raw * gain + offset: raw(7) * 0.5 +
            // 2.
            Assert.Equal(raw(7) * 0.5 + 2, gu.CVS[p1].LI.Points[7].Y, 9);
            // A new gain replaces 0.5 rather than multiplying it, keeps the offset of 2, and all
            // ten points are redrawn with it.
            gu.changeGain(p1, 0.25);
            Assert.Equal(10, gu.CVS[p1].LI.Points.Count);
            Assert.Equal(raw(9) * 0.25 + 2, gu.CVS[p1].LI.Points[9].Y, 9);

            // Fixed window of 20 s: starts at 0 until the readings pass it, then rolls with the latest.
            gu.FixGraphScale = true;
            gu.GraphWidth = TimeSpan.FromSeconds(20);
            gu.CVS[p1].LastVisualGraph--;
            gu.update();
            Scale x = graph.GraphPane.XAxis.Scale;
            // Ten readings spanning 9 s fit inside the 20 s window, so the axis runs from 0 to 20
            // s.
            Assert.Equal(0, x.Min, 9);
            Assert.Equal(20.0 / 86400, x.Max, 9);
            Assert.Equal(10, gu.CVS[p1].LI.Points.Count);
            for (int i = 10; i < 30; i++)
                mc.Data[p1].Add(new MeasureData(mc.StartMeasureTime.AddSeconds(i), i));
            gu.update();
            // After readings up to 29 s the window ends at the latest one and begins 20 s earlier,
            // at 9 s.
            Assert.Equal(29.0 / 86400, x.Max, 9);
            Assert.Equal(9.0 / 86400, x.Min, 9);
        }
    }

    [Fact]
    public void GraphSettingsKeepTheWindowWidthAndTheOffsetInDivisions()
    {
        MeasureConfig mc = pressure(10);
        Channel p1 = (Channel)mc.Connections[0];
        using (ZedGraphControl graph = new ZedGraphControl())
        {
            // The width is 26 hours, set before the form is built.
            ZGraphUpdater gu = new ZGraphUpdater(graph, mc) { FixGraphScale = true, GraphWidth = new TimeSpan(1, 2, 0, 0) };
            using (ConfigGraphForm f = new ConfigGraphForm(mc, graph, gu, new TextObj("", 0, 0)))
            {
                // Building the settings form must not reset the window width.
                Assert.Equal(new TimeSpan(1, 2, 0, 0), gu.GraphWidth);
                f.Show();
                // Gain and offset only count in units-per-division mode, so that mode is selected
                // first.
                control<RadioButton>(f, "unitDiv_rdio").Checked = true;
                DataGridView grid = control<DataGridView>(f, "scaling_grid");
                // An offset of 1 division in row 0, which the label shows as "+1".
                grid[2, 0].Value = "1";
                Func<string> label = () => gu.CVS[p1].LI.Label.Text;
                // Picks units/div in the cell's combo as a user does, then commits it.
                Action<string> choose = item =>
                {
                    grid.CurrentCell = grid[1, 0];
                    grid.BeginEdit(true);
                    ((ComboBox)grid.EditingControl).SelectedItem = item;
                    // Gain is the inverse of the chosen units per division: "2" gives 0.5 and "5"
                    // gives 0.2; this takes effect on selection, before the edit is committed.
                    Assert.Equal(1 / double.Parse(item), gu.CVS[p1].Gain, 9);
                    Assert.Equal(1, gu.CVS[p1].Offset, 9);
                    Assert.Equal("1001:P1 (" + item + " " + UnitCalculator.Instance.SelectedUnit.Name + "/div +1)", label());
                    grid.EndEdit();
                    // The label survives the commit, and the second choice replaces the first.
                    Assert.Equal("1001:P1 (" + item + " " + UnitCalculator.Instance.SelectedUnit.Name + "/div +1)", label());
                };
                choose("2");
                choose("5");
                f.Close();
            }
        }
    }

    [Fact]
    public void LimitsAreKeptInBarAndTakenForAllTransmitters()
    {
        UnitCalculator uc = UnitCalculator.Instance;
        Unit before = uc.SelectedUnit;
        using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "TS30_X2:2:1002"))
        using (ControlCenter cc = searched(bus))
        using (MinMaxForm f = new MinMaxForm(cc.Transmitters["1001"]))
        {
            try
            {
                // With mbar selected, text typed into the form is read in mbar.
                uc.SelectedUnit = uc.Units.First(u => u.Name == "mbar");
                f.Show();
                ListViewItem p1 = control<ListView>(f, "channels_lv").Items.Cast<ListViewItem>().First(i => ((Channel)i.Tag).Name == "P1");
                p1.Selected = true;
                control<TextBox>(f, "min_tb").Text = "250";
                // 250 mbar is stored as 0.25, since limits are kept in bar whatever unit is shown.
                Assert.Equal(0.25, ((Channel)p1.Tag).Settings.GetDouble("UserMinValue", 0), 9);
                ((Channel)p1.Tag).Settings.Set("UserMaxColor", Color.Green.ToArgb());

                // Answers the confirmation box with Yes as soon as it is open (Mono's MessageBox is a Form).
                System.Windows.Forms.Timer yes = new System.Windows.Forms.Timer { Interval = 50 };
                // The timer ticks on the UI thread while the modal box is open, looks for a Yes
                // button every 50 ms across all open forms, and stops before clicking so it clicks
                // only once.
                yes.Tick += (s, e) =>
                {
                    Button b = Application.OpenForms.Cast<Form>().SelectMany(o => o.Controls.OfType<Button>()).FirstOrDefault(o => o.Text == "Yes");
                    if (b != null) { yes.Stop(); b.PerformClick(); }
                };
                yes.Start();
                // The limits and colour of P1 are copied to P1 of the other transmitter, which the
                // next lines check on 1002.
                control<Button>(f, "forall_btn").PerformClick();
                Channel other = cc.Transmitters["1002"].Channels["P1"];
                Assert.Equal(0.25, other.Settings.GetDouble("UserMinValue", 0), 9);
                Assert.Equal(Color.Green.ToArgb(), other.Settings.GetInt("UserMaxColor", 0));
            }
            finally
            {
                uc.SelectedUnit = before;
            }
        }
    }

    [Fact]
    public void OpenedFileIsDrawn()
    {
        MeasureConfig mc = pressure(5);
        string path = Path.Combine(dir, "open.cc3");
        mc.Settings.Set("SavePath", path);
        // The file holds readings 0 to 4 in bar.
        new CcsMeasurePersistent(mc).Save();
        UnitCalculator uc = UnitCalculator.Instance;
        Unit before = uc.SelectedUnit;
        using (ControlCenter cc = new ControlCenter())
        {
            try
            {
                // mbar is selected before opening, so the curve is drawn in it.
                uc.SelectedUnit = uc.Units.First(u => u.Name == "mbar");
                cc.Show();
                cc.OpenMeasureFile(path);
                CurveList curves = control<ZedGraphControl>(cc, "graph").GraphPane.CurveList;
                // A single channel gives a single curve with all five readings.
                Assert.Single(curves);
                Assert.Equal(5, curves[0].Points.Count);
                Assert.Equal(4000, curves[0].Points[4].Y, 9); // 4 bar drawn in mbar
            }
            finally
            {
                uc.SelectedUnit = before;
            }
        }
    }

    [Fact]
    public void SavedListLoadsBack()
    {
        string path = Path.Combine(dir, "list.xml");
        using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "TS30_X2:2:1002"))
        using (ControlCenter cc = searched(bus))
        {
            // Each transmitter is reduced to its ID, type, address and channel names, so the list
            // before saving and after loading can be compared as one string.
            Func<string> describe = () => string.Join("|", cc.Transmitters.Values.Select(t => t.ID + " " + t.Type + " " + t.Address + " " + string.Join(",", t.Channels.Keys)));
            string before = describe();
            cc.SaveList(path);
            // Cleared first, so LoadList has to rebuild everything from the file.
            cc.Transmitters.Clear();
            cc.LoadList(path);
            Assert.Equal(before, describe());
            // The list view shows both loaded transmitters.
            Assert.Equal(2, control<ListView>(cc, "transmitter_lv").Items.Count);
        }
    }
}
