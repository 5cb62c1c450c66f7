/*
 * Drives ConfigTransmitterForm against simulated buses the way a user would. It reads the form's
 * private controls through reflection, clicks buttons on the communication tab and polls with
 * Bus.Until until the status label reports a connection. The tests raise Security.Instance.Level
 * to User where writing is needed and reset it to Guest in finally. That reset matters because
 * tests run one after another and the guest test expects the default level. Some tests open the
 * form by port and baud rate for the address-250 search. Others run ControlCenter.Search first and
 * open the form by serial number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ccs30;
using Garviza.Communication;
using Garviza.Device;
using Garviza.Util;
using Xunit;

namespace Tests
{
    /// <summary>ConfigTransmitterForm on the simulated bus: address 250 search, new address, new baud rate.</summary>
    public class ConfigFormTests
    {
        private static T get<T>(Form f, string field)
        {
            // GetField returns null for a field name the form does not declare, so a renamed
            // control fails here with a NullReferenceException.
            return (T)typeof(ConfigTransmitterForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        private static bool connected(Form f)
        {
            // "verbunden" is the exact status text the form shows once it is talking to the
            // device.
            return get<Label>(f, "status_lb").Text == "verbunden";
        }

        /// <summary>Clicks a button of the communication tab the way a user does.</summary>
        private static void click(Form f, string button)
        {
            // The communication tab is selected and messages are pumped first. PerformClick does
            // nothing for a button that cannot be selected, and controls on a hidden tab page are
            // not visible.
            get<TabControl>(f, "tabs").SelectedTab = get<TabPage>(f, "communication_tab");
            Application.DoEvents();
            get<Button>(f, button).PerformClick();
        }

        [Fact]
        public void Address250FindsTheDeviceAndWritingAnAddressMovesIt()
        {
            Security.Instance.Level = Security.AccessLevel.User;
            try
            {
                using (SimulatedBus bus = new SimulatedBus("TS30:7:1007"))
                using (ConfigTransmitterForm f = new ConfigTransmitterForm(bus.Port, 9600))
                {
                    f.Show();
                    Assert.True(Bus.Until(() => connected(f), 10000));
                    Assert.Equal("TS30 (1)", get<Label>(f, "type250_lb").Text);
                    Assert.Equal("1007", get<Label>(f, "sn250_lb").Text);
                    Assert.Equal("250", get<Label>(f, "address_label").Text);

                    // Writing address 9 updates both address labels at once. The form then needs
                    // time to reconnect at the new address.
                    get<NumericUpDown>(f, "newAdress_ud").Value = 9;
                    click(f, "writeAddress_btn");
                    Assert.Equal("9", get<Label>(f, "address_label").Text);
                    Assert.Equal("9", get<Label>(f, "address2_label").Text);
                    Thread.Sleep(1500);
                    Assert.True(Bus.Until(() => connected(f), 5000));
                    f.Close();
                    Assert.Equal(typeof(TS30), Bus.Identify(bus, 9, 9600).GetType());
                    // The old address 7 now identifies only as the generic GarvizaDevice type, not
                    // as a TS30.
                    Assert.Equal(typeof(GarvizaDevice), Bus.Identify(bus, 7, 9600).GetType());
                }
            }
            finally
            {
                Security.Instance.Level = Security.AccessLevel.Guest;
            }
        }

        [Fact]
        public void Address250AsksWhenSeveralDevicesAnswer()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "THB:2:1002"))
            using (ConfigTransmitterForm f = new ConfigTransmitterForm(bus.Port, 9600))
            {
                f.Show();
                // The colliding answers fail their CRC: the worker asks whether to go on searching.
                Func<Form> question = () => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Mehrere Transmitter");
                Assert.True(Bus.Until(() => question() != null, 10000));
                // While the question is open no type has been taken, so the label still shows "-"
                // and the form is not connected.
                Assert.Equal("-", get<Label>(f, "type250_lb").Text);
                Assert.False(connected(f));
                Form box = question();
                // The box belongs to the worker's thread, so it is closed through Invoke rather
                // than called directly.
                box.Invoke(new MethodInvoker(box.Close));
                f.Close();
            }
        }

        [Theory]
        [InlineData("TS30:4:1004", typeof(TS30))]
        [InlineData("TS30_X2P_524:4:1004", typeof(TS30_X2P_524))]
        public void WritingTheBaudRateKeepsTheFormTalkingToTheDevice(string device, Type type)
        {
            Security.Instance.Level = Security.AccessLevel.User;
            try
            {
                using (SimulatedBus bus = new SimulatedBus(device))
                using (ControlCenter cc = new ControlCenter())
                {
                    // The form opened by serial number below finds "1004" only because this search
                    // has already registered it.
                    cc.Search(bus.Port, 9600, 4);
                    Transmitter t = cc.Transmitters["1004"];
                    Assert.Equal(type, t.GetType());
                    using (ConfigTransmitterForm f = new ConfigTransmitterForm("1004"))
                    {
                        f.Show();
                        Assert.True(Bus.Until(() => connected(f), 10000));
                        Assert.True(get<Button>(f, "writeUart_btn").Enabled);
                        // Index 1 of newBaudrate_combo is the 115200 entry, as the assertions that
                        // follow confirm.
                        get<ComboBox>(f, "newBaudrate_combo").SelectedIndex = 1;
                        click(f, "writeUart_btn");
                        Assert.Equal("115200", get<Label>(f, "baudrate_label").Text);
                        // The write updates the form's label, the Transmitter record's
                        // communication settings and the shared Com of the port.
                        Assert.Equal(115200, t.getComConfig("baudrate"));
                        // The form reconnects at the new rate (the X2P 5/24 after its error count).
                        Thread.Sleep(1000);
                        Assert.True(Bus.Until(() => connected(f), 20000));
                        Assert.Equal(115200, Com.Get(bus.Port).getConfigCopy()["baudrate"]);
                        // The form was filled anew: each channel display is in the panel once.
                        Assert.Equal(get<List<ccs30.Forms.channel_anzeige>>(f, "channel_displays").Count, get<Panel>(f, "x2p524_channels_panel").Controls.Count);
                        f.Close();
                    }
                    // After the form closes, the device is still identified as the same type at
                    // the new rate.
                    Assert.Equal(type, Bus.Identify(bus, 4, 115200).GetType());
                }
            }
            finally
            {
                Security.Instance.Level = Security.AccessLevel.Guest;
            }
        }

        [Fact]
        public void FormIsFilledWhileTheSearchHoldsThePortOpen()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001"))
            using (ControlCenter cc = new ControlCenter())
            {
                cc.Search(bus.Port, 9600, 1);
                Com com = Com.Get(bus.Port);
                // The test holds the port open under the ControlCenter as owner. The form must
                // still fill its labels and tabs and connect while another owner keeps the port.
                com.open(cc);
                try
                {
                    using (ConfigTransmitterForm f = new ConfigTransmitterForm("1001"))
                    {
                        f.Show();
                        Assert.Equal("1001", get<Label>(f, "sn_lb").Text);
                        Assert.Contains(get<TabPage>(f, "communication_tab"), get<TabControl>(f, "tabs").TabPages.Cast<TabPage>());
                        Assert.True(Bus.Until(() => connected(f), 10000));
                        f.Close();
                    }
                }
                finally
                {
                    com.close(cc);
                }
            }
        }

        [Fact]
        public void GuestCannotWriteTheBaudRate()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001"))
            using (ControlCenter cc = new ControlCenter())
            {
                cc.Search(bus.Port, 9600, 1);
                using (ConfigTransmitterForm f = new ConfigTransmitterForm("1001"))
                {
                    f.Show();
                    Assert.True(Bus.Until(() => connected(f), 10000));
                    Assert.False(get<Button>(f, "writeUart_btn").Enabled);
                    f.Close();
                }
            }
        }
    }
}
