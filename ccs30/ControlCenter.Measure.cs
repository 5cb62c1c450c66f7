using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Garviza.Device;
using Garviza.Measurement;
using ZedGraph;

namespace ccs30
{
    /// <summary>
    /// The main window's measurement part: recording, the graph and its settings, opening a
    /// measurement file, saving and loading the transmitter list.
    /// </summary>
    public partial class ControlCenter
    {
        /// <summary>The running (or last) recording.</summary>
        private MeasureConfig measure;
        /// <summary>The measurement on the graph (the recording or an opened file) and its updater.</summary>
        private MeasureConfig shown;
        private ZGraphUpdater gu;
        private TextObj graphDescription;

        /// <summary>
        /// Records every channel of the selected transmitters (of all listed ones when none is
        /// selected) every interval_ud seconds to savePath (.cc3) and the .csv beside it, drawn live.
        /// Throws, with nothing recorded, when the files cannot be opened.
        /// </summary>
        public MeasureConfig StartMeasure(string savePath)
        {
            StopMeasure();
            MeasureConfig mc = new MeasureConfig
            {
                MeasureInterval = TimeSpan.FromSeconds((double)interval_ud.Value),
                CSV_Name = Path.GetFileNameWithoutExtension(savePath),
                Description = "Messung " + DateTime.Now.ToString("g") + ", Intervall " + interval_ud.Value + " s"
            };
            List<Channel> channels = new List<Channel>();
            foreach (Transmitter t in Transmitters.Values)
                if (transmitter_lv.SelectedItems.Count == 0 || selected(t))
                    channels.AddRange(t.Channels.Values);
            channels.Sort(new ChannelComparerSN());
            channels.ForEach(mc.addChannel);
            mc.Settings.Set("SavePath", savePath);
            mc.Settings.Set("CSVSavePath", Path.ChangeExtension(savePath, ".csv"));
            mc.Settings.Set("EnableSaving", true);
            DataPersistent.Instance.addSaver(mc, new CcsMeasurePersistent(mc));
            showGraph(mc);
            DataVisualizer.Instance.addUpdater(mc, gu);
            measure = mc;
            mc.start();
            try
            {
                DataPersistent.Instance.registerMeasureConfig(mc);
            }
            catch (Exception)
            {
                // The files could not be opened: nothing is recorded.
                StopMeasure();
                throw;
            }
            DataVisualizer.Instance.registerMeasureConfig(mc);
            status_lbl.Text = "Messung läuft: " + savePath;
            return mc;
        }

        private bool selected(Transmitter t)
        {
            foreach (ListViewItem item in transmitter_lv.SelectedItems)
                if ((string)item.Tag == t.ID)
                    return true;
            return false;
        }

        /// <summary>Ends the recording; the savers write the rest and close both files.</summary>
        public void StopMeasure()
        {
            if (measure == null || !measure.Running)
                return;
            measure.stop();
            DataPersistent.Instance.unregisterMeasureConfig(measure);
            DataVisualizer.Instance.unregisterMeasureConfig(measure);
            DataPersistent.Instance.removeSaver(measure);
            DataVisualizer.Instance.removeUpdater(measure);
            if (shown == measure)
            {
                gu.update();
                gu.refresh();
            }
            status_lbl.Text = "Messung gestoppt";
        }

        // Closing the window ends a recording, so both files are complete.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StopMeasure();
            base.OnFormClosed(e);
        }

        /// <summary>Draws a .cc3/.mes file (a damaged one is rebuilt by recoverMeasureData).</summary>
        public void OpenMeasureFile(string path)
        {
            if (measure != null && measure.Running)
                DataVisualizer.Instance.removeUpdater(measure);
            showGraph(CcsMeasurePersistent.OpenMeasureConfig(path));
            gu.update();
            gu.refresh();
            status_lbl.Text = path;
        }

        /// <summary>A new updater and description for mc on the graph.</summary>
        private void showGraph(MeasureConfig mc)
        {
            shown = mc;
            GraphPane p = graph.GraphPane;
            p.Title.Text = mc.CSV_Name ?? Path.GetFileNameWithoutExtension(mc.Settings.GetStr("SavePath", ""));
            p.Legend.IsVisible = mc.Settings.GetBool("showGraphLegend", true);
            p.GraphObjList.Clear();
            graphDescription = new TextObj(mc.Description ?? "", 0.01, 0.01, CoordType.ChartFraction, AlignH.Left, AlignV.Top);
            graphDescription.FontSpec.Border.IsVisible = false;
            graphDescription.IsVisible = mc.Settings.GetBool("showGraphDescription", true);
            p.GraphObjList.Add(graphDescription);
            gu = new ZGraphUpdater(graph, mc);
        }

        /// <summary>Writes Transmitters as XML (TransmitterSave: ID → transmitter).</summary>
        public void SaveList(string path)
        {
            TransmitterSave ts = new TransmitterSave { TransmitterList = new List<DictionaryEntry>() };
            foreach (KeyValuePair<string, Transmitter> kv in Transmitters)
                ts.TransmitterList.Add(new DictionaryEntry(kv.Key, kv.Value));
            using (FileStream fs = new FileStream(path, FileMode.Create))
                new XmlSerializer(typeof(TransmitterSave)).Serialize(fs, ts);
        }

        /// <summary>Replaces Transmitters and the list with the ones saved by SaveList.</summary>
        public void LoadList(string path)
        {
            TransmitterSave ts;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                ts = (TransmitterSave)new XmlSerializer(typeof(TransmitterSave)).Deserialize(fs);
            Transmitters.Clear();
            foreach (DictionaryEntry e in ts.TransmitterList)
                Transmitters[(string)e.Key] = (Transmitter)e.Value;
            ShowTransmitters();
        }

        private void measureStart_btn_Click(object sender, EventArgs e)
        {
            if (Transmitters.Count == 0)
            {
                MessageBox.Show("Keine Transmitter in der Liste.", "Messung starten");
                return;
            }
            string path = askFile(new SaveFileDialog(), "Messdatei (*.cc3)|*.cc3");
            if (path == null)
                return;
            try
            {
                StartMeasure(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Messung konnte nicht gestartet werden: " + ex.Message, "Messung starten");
            }
        }

        private void measureStop_btn_Click(object sender, EventArgs e)
        {
            StopMeasure();
        }

        private void graphConfig_btn_Click(object sender, EventArgs e)
        {
            if (shown != null)
                new ConfigGraphForm(shown, graph, gu, graphDescription).Show(this);
        }

        private void minMax_btn_Click(object sender, EventArgs e)
        {
            if (SelectedTransmitter != null)
                new MinMaxForm(SelectedTransmitter).ShowDialog(this);
        }

        private void openFile_btn_Click(object sender, EventArgs e)
        {
            string path = askFile(new OpenFileDialog(), "Messdatei (*.cc3;*.mes)|*.cc3;*.mes");
            if (path != null)
                OpenMeasureFile(path);
        }

        private void saveList_btn_Click(object sender, EventArgs e)
        {
            string path = askFile(new SaveFileDialog(), "Transmitterliste (*.xml)|*.xml");
            if (path != null)
                SaveList(path);
        }

        private void loadList_btn_Click(object sender, EventArgs e)
        {
            string path = askFile(new OpenFileDialog(), "Transmitterliste (*.xml)|*.xml");
            if (path != null)
                LoadList(path);
        }

        /// <summary>The chosen file name, or null when the dialog was cancelled.</summary>
        private string askFile(FileDialog d, string filter)
        {
            using (d)
            {
                d.Filter = filter;
                return d.ShowDialog(this) == DialogResult.OK ? d.FileName : null;
            }
        }
    }
}
