using System;

namespace Garviza.Communication
{
    /// <summary>
    /// SKELETON (to be filled): the bus protocol spoken over a Com. Frames (both ways):
    /// [address][function][length][payload (length bytes)][CRC16 low][CRC16 high], CRC-16/MODBUS
    /// over all bytes before it. Silence gives TimeoutException, a wrong CRC crcException, an
    /// error answer (function | 0x80) InvalidOperationException.
    /// </summary>
    public class GarvizaCom
    {
        public GarvizaCom(Com com, byte address) { throw new NotImplementedException(); }

        public Com Com { get; }
        /// <summary>The address wakeUp() talks to (kept equal to the owning transmitter's).</summary>
        public byte Address { get; set; }

        public static ushort crc16(byte[] data, int count) { throw new NotImplementedException(); }

        /// <summary>IDENT to Address; false on silence.</summary>
        public bool wakeUp() { throw new NotImplementedException(); }
        /// <summary>IDENT to address; false on silence.</summary>
        public bool wakeUp_with_distinct_adress(byte address) { throw new NotImplementedException(); }
        /// <summary>Function 48: [type code][firmware major][firmware minor].</summary>
        public byte[] F48(byte address) { throw new NotImplementedException(); }
        /// <summary>Function 69: the serial number.</summary>
        public long F69(byte address) { throw new NotImplementedException(); }
        /// <summary>Function 66: the device takes newAddress (it answers from the old one).</summary>
        public void F66(byte address, byte newAddress) { throw new NotImplementedException(); }
        /// <summary>Function 30: coefficient (float32) number index.</summary>
        public double F30(byte address, int index) { throw new NotImplementedException(); }
        /// <summary>Function 73: the reading of channel number channel.</summary>
        public double F73(byte address, int channel) { throw new NotImplementedException(); }
        /// <summary>Function 32: configuration register (one byte).</summary>
        public byte F32(byte address, int register) { throw new NotImplementedException(); }
        /// <summary>Function 33: writes a configuration register.</summary>
        public void F33(byte address, int register, byte value) { throw new NotImplementedException(); }
        /// <summary>Function 100: reads a 5-byte block.</summary>
        public byte[] F100(byte address, int block) { throw new NotImplementedException(); }
        /// <summary>Function 101: writes a 5-byte block.</summary>
        public void F101(byte address, int block, byte[] data) { throw new NotImplementedException(); }
        /// <summary>Function 3: MODBUS registers.</summary>
        public ushort[] F3(byte address, int register, int count) { throw new NotImplementedException(); }
        /// <summary>Function 16: writes MODBUS registers.</summary>
        public void F16(byte address, int register, ushort[] values) { throw new NotImplementedException(); }
    }
}
