using System;
using System.Globalization;

namespace Garviza.Device
{
    /// <summary>
    /// A transmitter that speaks the bus protocol. Each device type's constructor builds its
    /// variables and channels on the device memory:
    /// F30 coefficients: 0/1 pressure range [bar], 2/3 temperature range [°C], 10 + n accuracy of
    /// channel n, 20 cell constant, 21 conductivity gradient, 22..25 conductivity gains,
    /// 26/27 analogue offset/gain, 28 CH0 gain, 29 threshold, 30/31 analogue min/max signal,
    /// 32..35 conductivity calibration dates (OLE date, 0 = none).
    /// F32 registers (TS30, TS30_X2P_524): 10 com byte (bit 0 baud, 4 parity, 5 even, 6 two stop
    /// bits), 11 low nibble OSR index - 4 / high nibble SPA index - 1, 12 bit 0 temperature
    /// low-pass, bit 1 adaptive filter, 13 low-pass filter index, 20 temperature interval [ticks],
    /// 21 compensation count, 40 CH0 calculation, 41 bit 0 switch output on, 42 analogue source.
    /// F100 blocks (THB, TS30_X2, TS30_X2P_523): 0 byte 1 com byte (low nibble baud index, bit 4
    /// parity, bit 5 even), 1 byte 0 bit 0 temperature low-pass, bit 1 adaptive filter, byte 1
    /// low-pass filter index, byte 2 conversion speed index - 5, 2 conductivity (byte 0 bit 0 on,
    /// bit 1 available, byte 1 active range, byte 2 compensation), 3 sensor version text,
    /// 4 byte 0 analogue source (THB).
    /// MODBUS: 533/534 inter-frame time, 1008 + 2n sample rate, 1100.. product texts,
    /// 1124 user text, 1140..1155 low-pass filter frequencies [Hz].
    /// </summary>
    public class GarvizaDevice : Transmitter
    {
        private static readonly int[] baudrates = { 9600, 115200 };
        private static readonly double[] sps = { 2.5, 5, 10, 15, 25, 30, 50, 60, 100, 500, 1000, 2000, 3750, 7500, 15000, 30000 };

        protected const SecurityLevel none = SecurityLevel.none, expert = SecurityLevel.expert, never = SecurityLevel.Never;

        /// <summary>0 = 9600 Baud; 1 = 115200 Baud (the order of ControlCenter.Baudrates).</summary>
        public static int indexToBaudrate(byte index) { return baudrates[index]; }
        public static byte baudrateToIndex(int baudrate) { return (byte)Array.IndexOf(baudrates, baudrate); }

        /// <summary>Samples per second of the ADC for a conversion-speed index.</summary>
        public static double indexToSPS(byte index) { return sps[index]; }

        /// <summary>Conversion time of a conversion-speed index, e.g. "100.0 ms".</summary>
        public static string byte_indexToWandlungszeit(byte index)
        {
            return (1000 / sps[index]).ToString("F1", CultureInfo.InvariantCulture) + " ms";
        }

        protected void addVar(string key, TVar v) { Vars[key] = v; }

        /// <summary>Pressure and temperature ranges (F30 0..3).</summary>
        protected void ranges()
        {
            addVar("pressure_range_minValue", new F30Double(this, 0, none));
            addVar("pressure_range_maxValue", new F30Double(this, 1, none));
            addVar("temperature_range_minValue", new F30Double(this, 2, none));
            addVar("temperature_range_maxValue", new F30Double(this, 3, none));
        }

        /// <summary>Com settings in F32 register 10.</summary>
        protected void comF32()
        {
            addVar("baudrate", new F32Boolean(this, 10, 0, expert, none));
            addVar("parity", new F32Boolean(this, 10, 4, expert, none));
            addVar("evenParity", new F32Boolean(this, 10, 5, expert, none));
        }

        /// <summary>Com settings in byte 1 of F100 block 0.</summary>
        protected void comF100()
        {
            addVar("baudrate", new F100Nibble(this, 0, 1, false, 0, expert, none));
            addVar("parity", new F100Boolean(this, 0, 1, 4, expert, none));
            addVar("evenParity", new F100Boolean(this, 0, 1, 5, expert, none));
        }

        /// <summary>Filters and conversion speed in F100 block 1.</summary>
        protected void filtersF100()
        {
            addVar("tempLowPasFilterEnabled", new F100Boolean(this, 1, 0, 0, expert, none));
            addVar("adaptiveFilter", new F100Boolean(this, 1, 0, 1, expert, none));
            addVar("lowPasFilter", new F100Nibble(this, 1, 1, false, 0, expert, none));
            addVar("ConversionSpeedADC", new F100Nibble(this, 1, 2, false, 5, expert, none));
        }

        /// <summary>Filters in F32 registers 12 and 13.</summary>
        protected void filtersF32()
        {
            addVar("tempLowPasFilterEnabled", new F32Boolean(this, 12, 0, expert, none));
            addVar("adaptiveFilter", new F32Boolean(this, 12, 1, expert, none));
            addVar("lowPasFilter", new F32Byte(this, 13, expert, none));
        }

        /// <summary>The analogue output, following sourceVar (0 = CH0, else P1).</summary>
        protected void analogue(TVar sourceVar)
        {
            Channel a = add(new AChannel(this), 7, "V");
            a.Vars["analogueSourceChannel"] = sourceVar;
            a.Vars["analogueMinSignal"] = new F30Double(this, 30, none);
            a.Vars["analogueMaxSignal"] = new F30Double(this, 31, none);
            a.Vars["offset"] = new F30Double(this, 26, none);
            a.Vars["gain"] = new F30Double(this, 27, none);
        }
    }

    /// <summary>Differential pressure transmitter: CH0, P1, P2, T, switch S1, analogue output.</summary>
    public class TS30 : GarvizaDevice
    {
        public TS30()
        {
            TempIntervalTic = 2;
            comF32();
            ranges();
            filtersF32();
            addVar("overSamplingRatio", new F32Nibble(this, 11, false, 4, expert, none));
            addVar("samplePerAverage", new F32Nibble(this, 11, true, 1, expert, none));
            addVar("temperaturMeasureIntervall", new F32Byte(this, 20, expert, none));
            addVar("cnt_Tcomp", new F32Byte(this, 21, expert, none));
            Calculations.Add(0, "Keine");
            Calculations.Add(1, "P1 - P2");
            Calculations.Add(2, "P2 - P1");
            Calculations.Add(3, "P1 - P2 über Schwelle");
            Calculations.Add(4, "P2 - P1 über Schwelle");
            Calculations.Add(5, "P1 / P2 über Schwelle");
            Channel c = add(new CChannel(this), 0, "bar");
            c.Vars["calculation"] = new F32Byte(this, 40, expert, none);
            c.Vars["gain"] = new F30Double(this, 28, none);
            c.Vars["threshold"] = new F30Double(this, 29, none);
            add(new PChannel(this), 1, "bar");
            add(new PChannel(this), 2, "bar");
            add(new TChannel(this), 3, "°C");
            add(new SChannel(this), 6, "").Vars["switchOutputEnabled"] = new F32Boolean(this, 41, 0, expert, none);
            analogue(new F32Byte(this, 42, expert, none));
        }

        /// <summary>Oversampling ratio of an OSR index (4..7 → 256..2048); the same at every baud rate.</summary>
        public static double indexToOSR(byte index, int baudrate) { return Math.Pow(2, index + 4); }

        /// <summary>Samples per average of an SPA index (1 → 1, 2 → 2, 3 → 4, …).</summary>
        public static double indexToSPA(byte index) { return Math.Pow(2, index - 1); }
    }

    /// <summary>Pressure transmitter with analogue output: P1, T, Analog 1.</summary>
    public class THB : GarvizaDevice
    {
        public THB()
        {
            comF100();
            ranges();
            addVar("AnalogCustomerOffsetAbsolute", new F30Double(this, 26, none));
            addVar("AnalogCustomerGain", new F30Double(this, 27, none));
            add(new PChannel(this), 1, "bar");
            add(new TChannel(this), 3, "°C");
            analogue(new F100Nibble(this, 4, 0, false, 0, expert, none));
        }
    }

    /// <summary>Pressure transmitter with conductivity sensor: P1, T, ConTc, Cond.</summary>
    public class TS30_X2 : GarvizaDevice
    {
        private static readonly string[] rangeNames = { "-", "0 - 0,2 mS/cm", "0 - 2 mS/cm", "0 - 20 mS/cm", "0 - 200 mS/cm" };
        private static readonly string[] compensationNames = { "-", "Keine", "Linear", "Nichtlinear (natürliche Wässer)" };

        public TS30_X2()
        {
            comF100();
            ranges();
            filtersF100();
            addVar("LF_Available", new F100Boolean(this, 2, 0, 1, never, none));
            addVar("LF_ON", new F100Boolean(this, 2, 0, 0, expert, none));
            addVar("Conductivity Sensor Active Range", new F100Nibble(this, 2, 1, false, 0, expert, none));
            addVar("Conductivity Temperature Compensation", new F100Nibble(this, 2, 2, false, 0, expert, none));
            addVar("LF_Sensor_Version", new F100String(this, 3, none));
            addVar("Cell constant conductivity (default 1.00)", new F30Double(this, 20, none));
            addVar("Gradient conductivity (default 0.0225 -> water)", new F30Double(this, 21, none));
            for (int i = 1; i <= 4; i++)
            {
                addVar("Gain Conductivity Range" + i, new F30Double(this, 21 + i, none));
                addVar("Date of Calibration Range" + i, new F30Double(this, 31 + i, none));
            }
            add(new PChannel(this), 1, "bar");
            add(new TChannel(this), 3, "°C");
            add(new TChannel(this), 10, "K");
            add(new ConductivityChannel(this), 11, "mS/cm");
        }

        public string LF_Sensor_Version { get { return Vars["LF_Sensor_Version"].ToString(); } }

        /// <summary>Measuring range 1..4 of the conductivity sensor; "-" for others.</summary>
        public static string index_to_range(byte index) { return index < rangeNames.Length ? rangeNames[index] : "-"; }

        /// <summary>Temperature compensation method 1..3; "-" for others.</summary>
        public static string index_to_compensationmethod(byte index) { return index < compensationNames.Length ? compensationNames[index] : "-"; }
    }

    /// <summary>Pressure transmitter X2P 5/23: P1, P2, T.</summary>
    public class TS30_X2P_523 : GarvizaDevice
    {
        public TS30_X2P_523()
        {
            comF100();
            ranges();
            filtersF100();
            add(new PChannel(this), 1, "bar");
            add(new PChannel(this), 2, "bar");
            add(new TChannel(this), 3, "°C");
        }
    }

    /// <summary>MODBUS pressure transmitter X2P 5/24: P1, P2, T, TOB1, TOB2, U, I.</summary>
    public class TS30_X2P_524 : GarvizaDevice
    {
        public TS30_X2P_524()
        {
            comF32();
            addVar("stopbit", new F32Boolean(this, 10, 6, expert, none));
            ranges();
            filtersF32();
            addVar("Product-Number", new F_MODBUS_String(this, 1100, 8, never, none));
            addVar("Product-Name", new F_MODBUS_String(this, 1108, 8, never, none));
            addVar("Product-Text", new F_MODBUS_String(this, 1116, 8, never, none));
            addVar("USER_ASCII_16_Chars", new F_MODBUS_String(this, 1124, 8, expert, none));
            addVar("MODBUS Inter-Frame Time 9k6", new F_MODBUS_U8(this, 533, byte.MaxValue, "MODBUS Interframe-Time", expert, none));
            addVar("MODBUS Inter-Frame Time 115k2", new F_MODBUS_U8(this, 534, byte.MaxValue, "MODBUS Interframe-Time", expert, none));
            for (int x = 1; x <= 16; x++)
                addVar("LP-Filter[" + x + "]", new F_MODBUS_U16(this, 1139 + x, never, none));
            add(new PChannel(this), 1, "bar");
            add(new PChannel(this), 2, "bar");
            add(new TChannel(this), 3, "°C");
            add(new TChannel(this), 4, "°C");
            add(new TChannel(this), 5, "°C");
            add(new VoltageChannel(this), 8, "V");
            add(new CurrentChannel(this), 9, "mA");
            foreach (Channel c in Channels.Values)
            {
                if (c.Number <= 5)
                {
                    addVar(c.Name + "_Accuracy", new F30Double(this, 10 + c.Number, none));
                    addVar(c.Name + "_SPS", new F_MODBUS_Double(this, 1008 + 2 * c.Number, 2, SecurityLevel.CustomerService, SecurityLevel.Never));
                }
            }
        }

        /// <summary>Com register bit 0: false = 9600, true = 115200 Baud.</summary>
        public static int stateToBaudrate(bool state) { return indexToBaudrate((byte)(state ? 1 : 0)); }
    }

    /// <summary>Manometer TK114: P1 and its range.</summary>
    public class TK114 : GarvizaDevice
    {
        public TK114()
        {
            ranges();
            add(new PChannel(this), 1, "bar");
        }
    }

    /// <summary>Manometer TK114 with Bluetooth: P1 and its range.</summary>
    public class TK114BT : TK114 { }

    // Device types that only the saved transmitter list names.
    public class TLeo1x : Transmitter { }
    public class TLex1 : Transmitter { }
    public class TLeo3 : Transmitter { }
    public class TLeo12 : Transmitter { }
    public class TLeoRecord : Transmitter { }
    public class TDCX : Transmitter { }
    public class TdV2PS : Transmitter { }
    public class TCastello : Transmitter { }
    public class TdV2 : Transmitter { }
    public class TLeo5 : Transmitter { }
    public class TDCX_CTD : Transmitter { }
}
