/*
 * Exercises GarvizaCom directly against a simulated bus. The tests cover the checksum, timeouts on
 * silent addresses, address collisions, write-then-read round trips and switching the port's
 * serial settings. Each test builds its bus from "type:address:serial" descriptors and reaches the
 * port through Com.Get, so port state is shared with the rest of the program.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Garviza.Communication;
using Xunit;

namespace Tests
{
    public class BusTests
    {
        [Fact]
        public void Crc16OfTheStandardCheckString()
        {
            // The nine ASCII digits are the usual CRC check input; the length argument 9 covers
            // every byte.
            Assert.Equal(0x4B37, GarvizaCom.crc16(Encoding.ASCII.GetBytes("123456789"), 9));
        }

        [Fact]
        public void SilenceTimesOutAndWakeUpSaysFalse()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001"))
            {
                GarvizaCom g = new GarvizaCom(Com.Get(bus.Port), 7);
                // Nothing answers at address 7, so a plain request ends in a TimeoutException.
                // wakeUp_with_distinct_adress instead reports the silence as false.
                Assert.Throws<TimeoutException>(() => g.F48(7));
                Assert.False(g.wakeUp_with_distinct_adress(7));
                Assert.True(g.wakeUp_with_distinct_adress(1));
                // After these calls the GarvizaCom has not left the port open, because it never
                // opened the port through an owner of its own.
                Assert.False(g.Com.IsOpen);
            }
        }

        [Fact]
        public void TwoDevicesAt250Collide()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "TS30:2:1002"))
            {
                GarvizaCom g = new GarvizaCom(Com.Get(bus.Port), 250);
                // Both devices reply to address 250 at once, so the merged frame fails its CRC
                // check instead of timing out.
                Assert.Throws<crcException>(() => g.wakeUp());
                Assert.Equal(1002L, g.F69(2));
            }
        }

        [Fact]
        public void WrittenValuesAreReadBack()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30_X2:5:1005"))
            {
                GarvizaCom g = new GarvizaCom(Com.Get(bus.Port), 5);
                // A TS30_X2 at address 5 answers F48 with exactly these three bytes.
                Assert.Equal(new byte[] { 3, 5, 20 }, g.F48(5));
                g.F33(5, 42, 0x5A);
                Assert.Equal(0x5A, g.F32(5, 42));
                g.F101(5, 3, new byte[] { 1, 2, 3, 4, 5 });
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, g.F100(5, 3));
                g.F16(5, 1124, new ushort[] { 0x4142, 0x4300 });
                // Asking for three words after writing two returns the written pair followed by a
                // zero.
                Assert.Equal(new ushort[] { 0x4142, 0x4300, 0 }, g.F3(5, 1124, 3));
                Assert.Equal(35, g.F3(5, 533, 1)[0]);
                Assert.Equal(10.0, g.F30(5, 1));
                Assert.Throws<InvalidOperationException>(() => g.F100(5, 99));
            }
        }

        [Fact]
        public void DeviceListensAtTheBaudRateOfItsComByte()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001"))
            {
                Com com = Com.Get(bus.Port);
                // Opening with this test as the owner keeps the port open across every call below;
                // the close in finally releases the same owner.
                com.open(this);
                try
                {
                    GarvizaCom g = new GarvizaCom(com, 1);
                    // The device still answers straight after the write, but after a pause it
                    // stops answering at the old settings. It answers again only once the port is
                    // switched to 115200 baud with even parity.
                    g.F33(1, 10, 1 + 16 + 32);
                    Assert.True(g.wakeUp());
                    Thread.Sleep(400);
                    Assert.False(g.wakeUp());
                    Dictionary<string, object> config = com.getConfigCopy();
                    config["baudrate"] = 115200;
                    config["parity"] = Parity.Even;
                    // setConfig changes the settings of the already open port without closing it.
                    com.setConfig(config);
                    Assert.True(com.IsOpen);
                    Assert.True(g.wakeUp());
                    // Writing 0 makes the device leave those settings again after a pause, which
                    // restores the starting state for later tests.
                    g.F33(1, 10, 0);
                    Thread.Sleep(400);
                    Assert.False(g.wakeUp());
                }
                finally
                {
                    com.close(this);
                }
            }
        }
    }
}
