using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Garviza.Communication;
using Garviza.Device;
using Garviza.Util;
using ccs30.Forms;

namespace ccs30
{
    /// <summary>Collection: a transmitter of ControlCenter.Transmitters; Single250: the one device at address 250.</summary>
    public enum ConfigurationMode { Collection, Single250 }

    public delegate void EmptyDelegate();

    public partial class ConfigTransmitterForm : Form
    {
        private Transmitter selectedTransmitter;
        private Transmitter transmitterToSelect;
        private ConfigurationMode configmode;
        private ControlCenter cc;
        private Translator tr;
        private UnitCalculator uc;
        private UserValues uv;
        private Security acc;
        private TransmitterFactory tfac;
        private GarvizaCom comport250;
        private int baudrate250;
        private List<ZeroChannelControl> zeroChannels = new List<ZeroChannelControl>();
        private List<channel_anzeige> channel_displays = new List<channel_anzeige>();
        private bool updateTransmitter;
        private bool run;
        private bool online;
        private bool enableAutoSearch250;
        private bool baud_rate_change;
        private int errorCounter;

        private string transmitterId;
        private Thread worker;
        private bool closing;

        private ConfigTransmitterForm(ConfigurationMode mode)
        {
            configmode = mode;
            tr = Translator.Instance;
            uc = UnitCalculator.Instance;
            uv = UserValues.Instance;
            acc = Security.Instance;
            tfac = new TransmitterFactory();
            InitializeComponent();
            // Both label sets share one place; each mode shows its own.
            bool single = mode == ConfigurationMode.Single250;
            foreach (Label l in new Label[] { type_lb, version_lb, sn_lb, pressure_lb, temperature_lb })
            {
                l.Visible = !single;
            }
            foreach (Label l in new Label[] { type250_lb, version250_lb, sn250_lb, pressure250_lb, temperature250_lb })
            {
                l.Visible = single;
            }
        }

        /// <summary>Collection mode: configures the transmitter with this ID of ControlCenter.Instance.Transmitters.</summary>
        public ConfigTransmitterForm(string transmitterId) : this(ConfigurationMode.Collection)
        {
            cc = ControlCenter.Instance;
            this.transmitterId = transmitterId;
        }

        /// <summary>
        /// Single250 mode: the worker looks for the one device at address 250 on this port at this
        /// baud rate and shows it once it answers.
        /// </summary>
        public ConfigTransmitterForm(string portName, int baudrate) : this(ConfigurationMode.Single250)
        {
            comport250 = new GarvizaCom(Com.Get(portName), 250);
            baudrate250 = baudrate;
            enableAutoSearch250 = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (configmode == ConfigurationMode.Collection)
            {
                selectTransmitter(transmitterId, true);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            worker = new Thread(runWorker);
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// checkTransmitter lets everything but InvalidOperationException and crcException out
        /// (a port that vanished, a timeout while waking a device); that would end the program,
        /// so it is logged and the loop starts again until the form closes.
        /// </summary>
        private void runWorker()
        {
            while (!closing)
            {
                try
                {
                    checkTransmitter();
                }
                catch (Exception ex)
                {
                    LogEntries.Instance.log(LogLevel.error, "ConfigTransmitterForm: " + ex.Message);
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Ends the worker (it may be waiting for the UI thread in Invoke, so the UI keeps
        /// running meanwhile) and releases the transmitter's port.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel || closing)
            {
                return;
            }
            closing = true;
            run = false;
            DateTime deadline = DateTime.Now.AddSeconds(3);
            while (worker != null && worker.IsAlive && DateTime.Now < deadline)
            {
                Application.DoEvents();
                worker.Join(20);
            }
            if (worker != null && worker.IsAlive)
            {
                worker.Abort();
            }
            if (selectedTransmitter != null)
            {
                selectedTransmitter.GarvizaCom.Com.close(selectedTransmitter);
            }
        }

        /// <summary>
        /// Empties the tabs and the grids selectTransmitter fills, then shows the transmitter
        /// again with fresh values.
        /// </summary>
        private void showAgain()
        {
            tabs.TabPages.Clear();
            userValue_grid.Rows.Clear();
            lockFunction_grid.Rows.Clear();
            lockUnit_grid.Rows.Clear();
            selectTransmitter(transmitterId, true);
        }

        /// <summary>Shows the transmitter the worker's address-250 search built (on the UI thread).</summary>
        private void readMaster()
        {
            tabs.Invoke(new EmptyDelegate(showAgain));
        }

        /// <summary>
        /// After a TS30's port settings changed: selectTransmitter closes the port, applies the
        /// new settings (configCom) and opens it again, so the form talks to the device again.
        /// </summary>
        private void restartTransmitter()
        {
            if (configmode == ConfigurationMode.Single250)
            {
                // A later search for the device uses its new baud rate.
                transmitterToSelect = selectedTransmitter;
                baudrate250 = selectedTransmitter.Baudrate;
            }
            showAgain();
        }

        /// <summary>Lists every variable of the transmitter: name, value, readable, writeable.</summary>
        private void drawAdminTab()
        {
            admin_lv.Items.Clear();
            foreach (KeyValuePair<string, TVar> v in selectedTransmitter.Vars)
            {
                string value;
                try
                {
                    value = v.Value.ToString();
                }
                catch (Exception)
                {
                    value = "-";
                }
                admin_lv.Items.Add(new ListViewItem(new string[] { v.Key, value, v.Value.Readable ? "ja" : "nein", v.Value.Writeable ? "ja" : "nein" }));
            }
        }

        /// <summary>No device variable holds a calculation curve, so there is nothing to write.</summary>
        private void initCalcCurve()
        {
            writeCurve_btn.Enabled = false;
        }

        /// <summary>The switch write buttons follow whether the chosen switch's output can be written.</summary>
        private void switch_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Channel c = switch_combo.SelectedItem as Channel;
            bool writeable = c != null && c.Vars.ContainsKey("switchOutputEnabled") && c.Vars["switchOutputEnabled"].Writeable;
            switchWrite_btn.Enabled = writeable;
            writeSwitchnOn_btn.Enabled = writeable;
            writeSwitchWindow_btn.Enabled = writeable;
        }
    }
}
