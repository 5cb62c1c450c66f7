/*
 * Drives the device layer against a SimulatedBus whose constructor strings each place one device
 * on the bus, and checks what Bus.Identify builds from the replies. The tests cover several steps:
 * identification and channel tables, variable reads and writes under Security.Instance levels,
 * readdressing, an XML round trip of a saved transmitter list, bit and nibble packing, and the
 * static index helpers. Tests that change Security.Instance.Level keep the old level and put it
 * back in a finally block, so the level one test sets does not reach the others.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Xml.Serialization;
using Garviza.Communication;
using Garviza.Device;
using Garviza.Util;
using Xunit;

namespace Tests
{
    public class DeviceTests
    {
        [Fact]
        public void FactoryBuildsEachTypeWithItsTables()
        {
            // Created outside the using block because its isOnline is called again after the bus
            // has been disposed.
            TransmitterFactory tfac = new TransmitterFactory();
            // Declared outside the using block so the last assertion can probe this transmitter
            // once its bus is gone.
            Transmitter ts30;
            // Each string is type, address and serial number joined by colons: "THB:2:1002" puts a
            // THB at address 2 that reports serial 1002, as the loop below checks.
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001", "THB:2:1002", "TS30_X2:3:1003", "TS30_X2P_523:4:1004", "TS30_X2P_524:5:1005", "TK114:6:1006"))
            {
                // Listed in the same order as the addresses 1 to 6 on the bus, so types[a - 1] is
                // the class expected at address a.
                Type[] types = { typeof(TS30), typeof(THB), typeof(TS30_X2), typeof(TS30_X2P_523), typeof(TS30_X2P_524), typeof(TK114) };
                for (int a = 1; a <= 6; a++)
                {
                    Transmitter t = Bus.Identify(bus, a);
                    Assert.Equal(types[a - 1], t.GetType());
                    // ID is the serial as text and SN the same number as an integer: for a = 3
                    // both come from 1003.
                    Assert.Equal("" + (1000 + a), t.ID);
                    Assert.Equal(1000 + a, t.SN);
                    Assert.Equal((byte)a, t.Address);
                    // All six types are expected to give the same pressure range maximum and a P1
                    // channel.
                    Assert.Equal(10.0, t.Vars["pressure_range_maxValue"].ToDouble());
                    Assert.True(t.Channels.ContainsKey("P1"));
                    Assert.True(tfac.isOnline(t, false));
                }
                // A fresh identification of address 1 is kept for the check that runs after the
                // bus is disposed.
                ts30 = Bus.Identify(bus, 1);
                Assert.True(ts30.hasChannel(typeof(CChannel)) && ts30.hasChannel(typeof(SChannel)) && ts30.hasChannel(typeof(AChannel)));
                // The first analog output takes its value from a different source per type: CH0 on
                // the TS30, P1 on the THB.
                Assert.Equal("CH0", ((AChannel)ts30.Channels["Analog 1"]).Source.Name);
                Assert.Equal("P1", ((AChannel)Bus.Identify(bus, 2).Channels["Analog 1"]).Source.Name);
                Transmitter x2 = Bus.Identify(bus, 3);
                Assert.True(x2.Channels["ConTc"] is TChannel && x2.Channels["Cond"] is ConductivityChannel);
                Assert.Equal("", ((TS30_X2)x2).LF_Sensor_Version);
                Transmitter x524 = Bus.Identify(bus, 5);
                // The product number of the 524 variant equals the serial 1005 that its bus string
                // gives it.
                Assert.Equal("1005", x524.Vars["Product-Number"].ToString());
                Assert.Equal(0.1, x524.Vars["TOB1_Accuracy"].ToDouble(), 6);
                Assert.Equal(10.0, x524.Vars["P2_SPS"].ToDouble());
                Assert.Equal(35, x524.Vars["MODBUS Inter-Frame Time 9k6"].ToByte());

                // Nothing answers at address 9, yet Identify still returns an object, of the base
                // device type and carrying the requested address, which is then reported offline.
                Transmitter nobody = Bus.Identify(bus, 9);
                Assert.Equal(typeof(GarvizaDevice), nobody.GetType());
                Assert.Equal((byte)9, nobody.Address);
                Assert.False(tfac.isOnline(nobody, true));
                // At address 250 Identify throws crcException instead of returning such a fallback
                // object.
                Assert.Throws<crcException>(() => Bus.Identify(bus, 250));
            }
            // The port itself is gone now: ConfigTransmitterForm shows "Comport ist nicht vorhanden!".
            Assert.Throws<IOException>(() => tfac.isOnline(ts30, true));
        }

        [Fact]
        public void VariablesReadWriteTheDeviceWithinTheUsersRights()
        {
            // Saved so that the finally block can restore it even when an assertion fails.
            Security.AccessLevel level = Security.Instance.Level;
            try
            {
                using (SimulatedBus bus = new SimulatedBus("TS30:1:1001"))
                {
                    // User level is needed for the writes below; at Guest the same variable
                    // becomes read-only, as the end of the test shows.
                    Security.Instance.Level = Security.AccessLevel.User;
                    Transmitter t = Bus.Identify(bus, 1);
                    Assert.Equal(0, t.Vars["lowPasFilter"].ToByte());
                    t.Vars["lowPasFilter"].write((byte)3);
                    Assert.Equal(3, t.Vars["lowPasFilter"].ToByte());
                    // A second, independent identification reads the value back from the simulated
                    // device, so the write reached the device and was not only kept in t.
                    Assert.Equal(3, Bus.Identify(bus, 1).Vars["lowPasFilter"].ToByte());

                    // The com byte as the form writes it: the port follows, the device switches shortly after.
                    t.Vars["baudrate"].write(TS30.baudrateToIndex(115200));
                    // The host port is switched only after the device has been sent its new baud
                    // index.
                    t.setComConfig("baudrate", 115200);
                    // The 400 ms covers the device's delay in switching; a probe sent earlier
                    // could still be answered at the old rate.
                    Thread.Sleep(400);
                    Assert.True(new TransmitterFactory().isOnline(t, true));
                    // Raw F32 access also works at the new rate.
                    Assert.Equal(1, t.GarvizaCom.F32(1, 10));

                    // At Guest the variable stays readable, but a write throws
                    // ValueNotWritableException instead of being silently dropped.
                    Security.Instance.Level = Security.AccessLevel.Guest;
                    Assert.False(t.Vars["lowPasFilter"].Writeable);
                    Assert.True(t.Vars["lowPasFilter"].Readable);
                    Assert.Throws<ValueNotWritableException>(() => t.Vars["lowPasFilter"].write((byte)1));
                }
            }
            finally
            {
                Security.Instance.Level = level;
            }
        }

        [Fact]
        public void ChannelMeasuresTheChangingReading()
        {
            using (SimulatedBus bus = new SimulatedBus("TS30:1:1001"))
            {
                // The channel is taken from a fresh identification; its two readings 300 ms apart
                // must differ, so the simulated value changes over time.
                Channel p1 = Bus.Identify(bus, 1).Channels["P1"];
                double first = p1.Measure().Value;
                Thread.Sleep(300);
                double second = p1.Measure(false).Value;
                // The first reading is expected to lie between 0.5 and 1.5.
                Assert.InRange(first, 0.5, 1.5);
                Assert.NotEqual(first, second);
            }
        }

        [Fact]
        public void NewAddressMovesTheDevice()
        {
            using (SimulatedBus bus = new SimulatedBus("THB:1:1001"))
            {
                // Two separate objects for the same device; only t is moved, so old still points
                // at address 1.
                Transmitter t = Bus.Identify(bus, 1), old = Bus.Identify(bus, 1);
                t.setNewAddress(17);
                // Once the device has moved, nothing answers at address 1: old is offline and a
                // wake-up at 1 fails, while Identify at 17 finds the same serial.
                Assert.False(new TransmitterFactory().isOnline(old, true));
                Assert.Equal((byte)17, t.GarvizaCom.Address);
                Assert.True(new TransmitterFactory().isOnline(t, false));
                Assert.False(t.GarvizaCom.wakeUp_with_distinct_adress(1));
                Assert.Equal("1001", Bus.Identify(bus, 17).ID);
            }
        }

        [Fact]
        public void TransmitterListGoesToXmlAndBack()
        {
            // Built without a bus; only their properties travel through XmlSerializer.
            TS30 ts30 = new TS30 { ID = "1001", Address = 3, PortName = "/dev/ttyS0", Baudrate = 115200, Parity = Parity.Even };
            THB thb = new THB { ID = "1002", Address = 4, PortName = "/dev/ttyS0", StopBits = StopBits.Two };
            ccs30.TransmitterSave save = new ccs30.TransmitterSave();
            // Entries are keyed by the transmitter ID, the form that
            // TransmitterSave.TransmitterList holds.
            save.TransmitterList = new List<DictionaryEntry> { new DictionaryEntry(ts30.ID, ts30), new DictionaryEntry(thb.ID, thb) };
            XmlSerializer xs = new XmlSerializer(typeof(ccs30.TransmitterSave));
            StringWriter w = new StringWriter();
            xs.Serialize(w, save);
            // The round trip goes through an in-memory string, with no file involved.
            List<DictionaryEntry> back = ((ccs30.TransmitterSave)xs.Deserialize(new StringReader(w.ToString()))).TransmitterList;

            TS30 t = (TS30)back[0].Value;
            Assert.Equal("1001", back[0].Key);
            // SN is 1001 after the round trip even though only ID was set.
            Assert.Equal(1001, t.SN);
            Assert.Equal((byte)3, t.Address);
            // Port settings that were set as properties are read back with the keys "portname",
            // "baudrate", "parity" and, for the THB, "stopbit".
            Assert.Equal("/dev/ttyS0", t.getComConfig("portname"));
            Assert.Equal(115200, t.getComConfig("baudrate"));
            Assert.Equal(Parity.Even, t.getComConfig("parity"));
            // The TS30 comes back with its channel table rebuilt: six channels.
            Assert.Equal(6, t.Channels.Count);
            THB h = (THB)back[1].Value;
            Assert.Equal((byte)4, h.Address);
            Assert.Equal(StopBits.Two, h.getComConfig("stopbit"));
            Assert.True(h.Vars.ContainsKey("AnalogCustomerGain"));
        }

        [Fact]
        public void BitsAndNibblesArePackedIntoTheirBytes()
        {
            // The first group reads bits and nibbles from given values on a device without a bus.
            GarvizaDevice d = new TS30_X2P_524();
            // 16 is binary 10000, so bit 4 is set and bit 5 is not.
            Assert.True(new F32Boolean(d, 16, 10, 4, SecurityLevel.guru, SecurityLevel.expert).ToBoolean());
            Assert.False(new F32Boolean(d, 16, 10, 5, SecurityLevel.guru, SecurityLevel.expert).ToBoolean());
            Assert.Equal(1, new F32Boolean(d, 1, 10, 0, "", SecurityLevel.expert, SecurityLevel.none).ToByte());
            // 22 is binary 10110, so in this byte array bit 4 is set and bit 5 is not.
            Assert.True(new F100Boolean(d, new byte[] { 0, 22, 0, 0, 0 }, 0, 1, 4, SecurityLevel.guru, SecurityLevel.expert).ToBoolean());
            Assert.False(new F100Boolean(d, new byte[] { 0, 22, 0, 0, 0 }, 0, 1, 5, SecurityLevel.guru, SecurityLevel.expert).ToBoolean());
            Assert.Equal(1, new F100Nibble(d, 1, 0, 1, false, "", SecurityLevel.expert, SecurityLevel.none).ToByte());

            // The second group writes through the simulated bus and then checks the raw values
            // that the device holds.
            using (SimulatedBus bus = new SimulatedBus("TS30_X2:1:1001", "TS30:2:1002"))
            {
                Security.AccessLevel level = Security.Instance.Level;
                Security.Instance.Level = Security.AccessLevel.User;
                try
                {
                    Transmitter x2 = Bus.Identify(bus, 1);
                    Assert.Equal(5, x2.Vars["ConversionSpeedADC"].ToByte());
                    x2.Vars["adaptiveFilter"].write(true);
                    x2.Vars["ConversionSpeedADC"].write((byte)7);
                    x2.Vars["lowPasFilter"].write((byte)4);
                    // The raw F100 block is read back to see how the three writes landed in its
                    // bytes.
                    Assert.Equal(new byte[] { 2, 4, 2, 0, 0 }, x2.GarvizaCom.F100(1, 1));
                    Transmitter ts30 = Bus.Identify(bus, 2);
                    Assert.Equal(4, ts30.Vars["overSamplingRatio"].ToByte());
                    ts30.Vars["samplePerAverage"].write((byte)3);
                    ts30.Vars["overSamplingRatio"].write((byte)7);
                    ts30.Vars["tempLowPasFilterEnabled"].write(true);
                    // 0x23 has 3 in its low nibble, the value written to samplePerAverage.
                    Assert.Equal(0x23, ts30.GarvizaCom.F32(2, 11));
                    Assert.Equal(1, ts30.GarvizaCom.F32(2, 12));
                }
                finally
                {
                    Security.Instance.Level = level;
                }
            }
        }

        [Fact]
        public void IndexHelpersFollowTheDeviceTables()
        {
            // Static conversions between table indexes and values, checked without any device.
            Assert.Equal(9600, TS30.indexToBaudrate(0));
            Assert.Equal(115200, THB.indexToBaudrate(1));
            Assert.Equal(1, TS30_X2.baudrateToIndex(115200));
            Assert.Equal(115200, TS30_X2P_524.stateToBaudrate(true));
            // The oversampling index also depends on the baud rate: index 4 at 9600 gives 256,
            // index 7 at 115200 gives 2048.
            Assert.Equal(256, TS30.indexToOSR(4, 9600));
            Assert.Equal(2048, TS30.indexToOSR(7, 115200));
            // The SPA mapping is not the identity: index 1 gives 1, index 3 gives 4.
            Assert.Equal(1, TS30.indexToSPA(1));
            Assert.Equal(4, TS30.indexToSPA(3));
            Assert.Equal(30, TS30_X2P_523.indexToSPS(5));
            Assert.Equal("10.0 ms", TS30_X2.byte_indexToWandlungszeit(8));
            // Channel names map to numbers and numbers map to long names: TOB1 is 4, 3 is
            // "Temperatur", 7 is "Analog 1".
            Assert.Equal(4, Channel.ChannelNameToNr("TOB1"));
            Assert.Equal("Temperatur", Channel.channelNrToLongName(3));
            Assert.Equal("Analog 1", Channel.channelNrToLongName(7));
        }
    }
}
