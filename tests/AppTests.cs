/*
 * Smoke tests for the main window: it opens as the single shared instance, and a search over a
 * simulated bus fills both its transmitter dictionary and its list view.
 */
using System.Linq;
using System.Windows.Forms;
using ccs30;
using Tests;
using Xunit;

public class AppTests
{
    [Fact]
    public void MainWindowStarts()
    {
        using (ControlCenter cc = new ControlCenter())
        {
            cc.Show();
            Application.DoEvents();
            // The window publishes itself through the static Instance property as soon as it
            // exists.
            Assert.Same(cc, ControlCenter.Instance);
            Assert.True(cc.Visible);
            cc.Close();
        }
    }

    [Fact]
    public void SearchListsTheTransmittersOnTheBus()
    {
        using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "TS30_X2:2:1002", "TS30_X2P_524:3:1003"))
        using (ControlCenter cc = new ControlCenter())
        {
            cc.Show();
            // The last argument is the highest address searched, so devices at addresses 1 to 3
            // all fall inside a search up to 4.
            cc.Search(bus.Port, 9600, 4);
            // Transmitters is keyed by serial number, the third field of each
            // "type:address:serial" descriptor.
            Assert.Equal(new[] { "1001", "1002", "1003" }, cc.Transmitters.Keys.OrderBy(k => k));
            ListView lv = (ListView)cc.Controls.Find("transmitter_lv", true)[0];
            // SubItems[1] is the second column of transmitter_lv, the type column.
            Assert.Equal(new[] { "TS30", "TS30_X2", "TS30_X2P_524" }, lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(s => s));
            cc.Close();
        }
    }
}
