using System;
using System.Xml.Serialization;
using Garviza.Util;

namespace Garviza.Device
{
    /// <summary>
    /// SKELETON (to be filled): one device variable. Constructed with a value it holds that value
    /// without touching the device; constructed with only a location it reads the device on first
    /// use. write(x) sends x to the device and keeps it. Rights: granted when
    /// (int)level &lt;= (int)Security.Instance.Level.
    /// </summary>
    public class TVar
    {
        [XmlIgnore] public bool Readable { get { throw new NotImplementedException(); } }
        [XmlIgnore] public bool Writeable { get { throw new NotImplementedException(); } }

        public virtual byte ToByte() { throw new NotImplementedException(); }
        public virtual bool ToBoolean() { throw new NotImplementedException(); }
        public virtual double ToDouble() { throw new NotImplementedException(); }
        public override string ToString() { throw new NotImplementedException(); }
        public void write(bool value) { throw new NotImplementedException(); }
        public void write(byte value) { throw new NotImplementedException(); }
    }

    public class F_MODBUS_Double : TVar
    {
        public F_MODBUS_Double() { }
        public F_MODBUS_Double(Transmitter t, int register, int length, SecurityLevel writeLevel, SecurityLevel readLevel) { throw new NotImplementedException(); }
    }

    public class F_MODBUS_U8 : TVar
    {
        public F_MODBUS_U8() { }
        public F_MODBUS_U8(GarvizaDevice t, int register, byte max, string description, SecurityLevel writeLevel, SecurityLevel readLevel) { throw new NotImplementedException(); }
    }

    public class F100Nibble : TVar
    {
        public F100Nibble() { }
        public F100Nibble(GarvizaDevice t, byte value, int block, int index, bool highNibble, string description, SecurityLevel writeLevel, SecurityLevel readLevel) { throw new NotImplementedException(); }
    }

    public class F100Boolean : TVar
    {
        public F100Boolean() { }
        public F100Boolean(GarvizaDevice t, byte[] data, int block, int index, int bit, SecurityLevel writeLevel, SecurityLevel readLevel) { throw new NotImplementedException(); }
    }

    public class F32Boolean : TVar
    {
        public F32Boolean() { }
        public F32Boolean(GarvizaDevice t, byte value, int register, int bit, string description, SecurityLevel writeLevel, SecurityLevel readLevel) { throw new NotImplementedException(); }
        public F32Boolean(GarvizaDevice t, byte value, int register, int bit, SecurityLevel writeLevel, SecurityLevel readLevel) { throw new NotImplementedException(); }
    }

    // Variable kinds that only the saved transmitter list names (the device model may use them).
    public class F30Double : TVar { }
    public class FZero : TVar { }
    public class F100MaskedByte : TVar { }
    public class F32Nibble : TVar { }
    public class F32MaskedByte : TVar { }
    public class F32Byte : TVar { }
    public class FByte : TVar { }
    public class FuInt16 : TVar { }
    public class F100String : TVar { }
    public class F_MODBUS_String : TVar { }
    public class F_MODBUS_U16 : TVar { }
}
