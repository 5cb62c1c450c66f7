using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Garviza.Communication;
using Garviza.Device;
using Garviza.Util;

namespace ccs30
{
    /// <summary>
    /// The main window and the collection of the transmitters found on the bus.
    /// </summary>
    public partial class ControlCenter : Form
    {
        /// <summary>The baud rates in the devices' index order (0 = 9600, 1 = 115200).</summary>
        public static int[] Baudrates = { 9600, 115200 };

        public static ControlCenter Instance { get; private set; }

        /// <summary>Key: the transmitter's ID (its serial number as text).</summary>
        public Dictionary<string, Transmitter> Transmitters { get; } = new Dictionary<string, Transmitter>();

        public ControlCenter()
        {
            Instance = this;
            InitializeComponent();
            // German captions for the empty graph until a measurement is recorded or opened.
            graph.GraphPane.Title.Text = "";
            graph.GraphPane.XAxis.Title.Text = "Zeit";
            graph.GraphPane.YAxis.Title.Text = "Druck";
            port_combo.Items.AddRange(SerialPort.GetPortNames());
            if (port_combo.Items.Count > 0)
                port_combo.SelectedIndex = 0;
            foreach (int b in Baudrates)
                baud_combo.Items.Add(b);
            baud_combo.SelectedIndex = 0;
            unit_combo.Items.AddRange(UnitCalculator.Instance.Units.ToArray());
            unit_combo.SelectedItem = UnitCalculator.Instance.SelectedUnit;
            // Wired after the first selection so that opening the window does not save UserValues.
            unit_combo.SelectedIndexChanged += (s, e) => UnitCalculator.Instance.SelectedUnit = (Unit)unit_combo.SelectedItem;
        }

        /// <summary>The transmitter selected in the list, or null.</summary>
        public Transmitter SelectedTransmitter
        {
            get { return transmitter_lv.SelectedItems.Count == 0 ? null : Transmitters[(string)transmitter_lv.SelectedItems[0].Tag]; }
        }

        /// <summary>
        /// Asks addresses 1..lastAddress on port (8N1 at baudrate) and lists every transmitter that
        /// identifies itself. Silent addresses and garbled answers are skipped. Runs on any thread.
        /// </summary>
        public void Search(string port, int baudrate, int lastAddress)
        {
            Com com = Com.Get(port);
            Dictionary<string, object> config = new Dictionary<string, object>
            {
                { "baudrate", baudrate }, { "parity", Parity.None }, { "stopbit", StopBits.One }
            };
            GarvizaCom gcom = new GarvizaCom(com, 250);
            TransmitterFactory tfac = new TransmitterFactory();
            ui(() => { Transmitters.Clear(); ShowTransmitters(); });
            com.open(this);
            try
            {
                for (int a = 1; a <= lastAddress; a++)
                {
                    Transmitter t;
                    try
                    {
                        t = tfac.createTransmitter(gcom, config, a);
                    }
                    catch (crcException)
                    {
                        continue;
                    }
                    // A plain GarvizaDevice stands for silence at that address.
                    if (t.GetType() != typeof(GarvizaDevice))
                        ui(() => { Transmitters[t.ID] = t; ShowTransmitters(); });
                }
            }
            finally
            {
                com.close(this);
            }
        }

        /// <summary>Fills the list from Transmitters (after a search, a configuration or loading a list).</summary>
        internal void ShowTransmitters()
        {
            transmitter_lv.Items.Clear();
            foreach (Transmitter t in Transmitters.Values)
                transmitter_lv.Items.Add(new ListViewItem(new[] { t.SN.ToString(), t.DeviceID, t.Address.ToString(), t.FirmwareVersion }) { Tag = t.ID });
        }

        private void ui(MethodInvoker m)
        {
            if (InvokeRequired)
                Invoke(m);
            else
                m();
        }

        private int SelectedBaudrate
        {
            get { return Baudrates[baud_combo.SelectedIndex]; }
        }

        // The search runs on a worker thread so the window stays responsive; the list fills as
        // transmitters answer (about 0.15 s per silent address).
        private void search_btn_Click(object sender, EventArgs e)
        {
            string port = port_combo.Text;
            int baudrate = SelectedBaudrate;
            int last = (int)lastAddress_ud.Value;
            search_btn.Enabled = false;
            status_lbl.Text = "Suche läuft ...";
            new Thread(() =>
            {
                string text;
                try
                {
                    Search(port, baudrate, last);
                    text = Transmitters.Count + " Transmitter gefunden";
                }
                catch (Exception ex)
                {
                    text = "Suche fehlgeschlagen: " + ex.Message;
                }
                ui(() => { search_btn.Enabled = true; status_lbl.Text = text; });
            }) { IsBackground = true }.Start();
        }

        private void configure_btn_Click(object sender, EventArgs e)
        {
            Transmitter t = SelectedTransmitter;
            if (t == null)
                return;
            using (ConfigTransmitterForm f = new ConfigTransmitterForm(t.ID))
                f.ShowDialog(this);
            // The address may have changed.
            ShowTransmitters();
        }

        private void address250_btn_Click(object sender, EventArgs e)
        {
            using (ConfigTransmitterForm f = new ConfigTransmitterForm(port_combo.Text, SelectedBaudrate))
                f.ShowDialog(this);
        }
    }
}
