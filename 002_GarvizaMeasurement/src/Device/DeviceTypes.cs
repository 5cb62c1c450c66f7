using System;

namespace Garviza.Device
{
    /// <summary>SKELETON (to be filled): a transmitter that speaks the bus protocol.</summary>
    public class GarvizaDevice : Transmitter
    {
    }

    public class TS30 : GarvizaDevice
    {
        public static int indexToBaudrate(byte index) { throw new NotImplementedException(); }
        public static byte baudrateToIndex(int baudrate) { throw new NotImplementedException(); }
        public static double indexToOSR(byte index, int baudrate) { throw new NotImplementedException(); }
        public static double indexToSPA(byte index) { throw new NotImplementedException(); }
    }

    public class THB : GarvizaDevice
    {
        public static int indexToBaudrate(byte index) { throw new NotImplementedException(); }
        public static byte baudrateToIndex(int baudrate) { throw new NotImplementedException(); }
    }

    public class TS30_X2 : GarvizaDevice
    {
        public string LF_Sensor_Version { get { throw new NotImplementedException(); } }
        public static int indexToBaudrate(byte index) { throw new NotImplementedException(); }
        public static byte baudrateToIndex(int baudrate) { throw new NotImplementedException(); }
        public static double indexToSPS(byte index) { throw new NotImplementedException(); }
        public static string byte_indexToWandlungszeit(byte index) { throw new NotImplementedException(); }
        public static string index_to_range(byte index) { throw new NotImplementedException(); }
        public static string index_to_compensationmethod(byte index) { throw new NotImplementedException(); }
    }

    public class TS30_X2P_523 : GarvizaDevice
    {
        public static int indexToBaudrate(byte index) { throw new NotImplementedException(); }
        public static byte baudrateToIndex(int baudrate) { throw new NotImplementedException(); }
        public static double indexToSPS(byte index) { throw new NotImplementedException(); }
        public static string byte_indexToWandlungszeit(byte index) { throw new NotImplementedException(); }
    }

    public class TS30_X2P_524 : GarvizaDevice
    {
        public static byte baudrateToIndex(int baudrate) { throw new NotImplementedException(); }
        public static int stateToBaudrate(bool state) { throw new NotImplementedException(); }
    }

    public class TK114 : GarvizaDevice { }
    public class TK114BT : GarvizaDevice { }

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
