using System;
using System.Text;
using System.Xml.Serialization;
using Garviza.Communication;
using Garviza.Util;

namespace Garviza.Device
{
    /// <summary>
    /// One device variable. Constructed with a value it holds that value without touching the
    /// device; constructed with only a location it reads the device on first use (through the
    /// transmitter's GarvizaCom at its current Address) and keeps what it read. write(x) sends x
    /// to the device and keeps it. Rights: granted when (int)level &lt;= (int)Security.Instance.Level;
    /// the constructors take the write level before the read level.
    /// </summary>
    public class TVar
    {
        protected Transmitter t;
        protected string description;
        private SecurityLevel writeLevel = SecurityLevel.Never;
        private SecurityLevel readLevel = SecurityLevel.none;
        private object value;

        public TVar() { }

        protected TVar(Transmitter t, SecurityLevel writeLevel, SecurityLevel readLevel)
        {
            this.t = t;
            this.writeLevel = writeLevel;
            this.readLevel = readLevel;
        }

        [XmlIgnore] public bool Readable { get { return granted(readLevel); } }
        [XmlIgnore] public bool Writeable { get { return granted(writeLevel); } }

        private static bool granted(SecurityLevel level)
        {
            return (int)level <= (int)Security.Instance.Level;
        }

        protected GarvizaCom Com { get { return t.GarvizaCom; } }
        protected byte Address { get { return t.Address; } }

        /// <summary>Reads the value from the device (bool, byte, double or string).</summary>
        protected virtual object read() { throw new NotSupportedException(); }
        /// <summary>Sends v to the device and returns the value to keep.</summary>
        protected virtual object send(object v) { throw new NotSupportedException(); }

        protected void hold(object v) { value = v; }

        private object Value
        {
            get
            {
                if (value == null)
                    value = read();
                return value;
            }
        }

        public virtual byte ToByte() { return Convert.ToByte(Value); }
        public virtual bool ToBoolean() { return Convert.ToBoolean(Value); }
        public virtual double ToDouble() { return Convert.ToDouble(Value); }
        public override string ToString() { return Convert.ToString(Value); }
        public void write(bool value) { store(value); }
        public void write(byte value) { store(value); }

        private void store(object v)
        {
            if (!Writeable)
                throw new ValueNotWritableException(Translator.Instance.translate("readOnlyValue", "Dieser Wert kann nur gelesen werden."));
            value = send(v);
        }

        internal static bool bit(byte b, int bit) { return (b & (1 << bit)) != 0; }
        internal static byte setBit(byte b, int bit, bool on) { return (byte)(on ? b | (1 << bit) : b & ~(1 << bit)); }
        internal static byte nibble(byte b, bool high) { return (byte)(high ? b >> 4 : b & 0x0F); }
        internal static byte setNibble(byte b, bool high, byte n) { return (byte)(high ? (b & 0x0F) | (n << 4) : (b & 0xF0) | (n & 0x0F)); }
    }

    /// <summary>Float in two MODBUS registers, high word first.</summary>
    public class F_MODBUS_Double : TVar
    {
        private int register;

        public F_MODBUS_Double() { }
        public F_MODBUS_Double(Transmitter t, int register, int length, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; }

        protected override object read()
        {
            ushort[] r = Com.F3(Address, register, 2);
            return (double)BitConverter.ToSingle(new byte[] { (byte)r[1], (byte)(r[1] >> 8), (byte)r[0], (byte)(r[0] >> 8) }, 0);
        }
    }

    /// <summary>Low byte of one MODBUS register.</summary>
    public class F_MODBUS_U8 : TVar
    {
        private int register;

        public F_MODBUS_U8() { }
        public F_MODBUS_U8(GarvizaDevice t, int register, byte max, string description, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; this.description = description; }

        protected override object read() { return (byte)Com.F3(Address, register, 1)[0]; }

        protected override object send(object v)
        {
            byte b = Convert.ToByte(v);
            Com.F16(Address, register, new ushort[] { b });
            return b;
        }
    }

    /// <summary>One MODBUS register.</summary>
    public class F_MODBUS_U16 : TVar
    {
        private int register;

        public F_MODBUS_U16() { }
        public F_MODBUS_U16(Transmitter t, int register, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; }

        protected override object read() { return Com.F3(Address, register, 1)[0]; }
    }

    /// <summary>ASCII text in count MODBUS registers, two characters each (high byte first), zero padded.</summary>
    public class F_MODBUS_String : TVar
    {
        private int register, count;

        public F_MODBUS_String() { }
        public F_MODBUS_String(Transmitter t, int register, int count, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; this.count = count; }

        protected override object read()
        {
            StringBuilder s = new StringBuilder();
            foreach (ushort r in Com.F3(Address, register, count))
                s.Append((char)(r >> 8)).Append((char)(r & 0xFF));
            return s.ToString().TrimEnd('\0');
        }
    }

    /// <summary>F30 coefficient (float). The protocol has no function to write coefficients.</summary>
    public class F30Double : TVar
    {
        private int index;

        public F30Double() { }
        public F30Double(Transmitter t, int index, SecurityLevel readLevel)
            : base(t, SecurityLevel.Never, readLevel) { this.index = index; }

        protected override object read() { return Com.F30(Address, index); }
    }

    /// <summary>F32/F33 configuration register.</summary>
    public class F32Byte : TVar
    {
        private int register;

        public F32Byte() { }
        public F32Byte(Transmitter t, int register, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; }

        protected override object read() { return Com.F32(Address, register); }

        protected override object send(object v)
        {
            byte b = Convert.ToByte(v);
            Com.F33(Address, register, b);
            return b;
        }
    }

    /// <summary>
    /// One bit of an F32/F33 register. Given a value it holds bit `bit` of that value (the form
    /// passes the register byte, e.g. 16 for bit 4). Writing reads the register, changes the bit
    /// and writes the register back.
    /// </summary>
    public class F32Boolean : TVar
    {
        private int register, bitNr;

        public F32Boolean() { }
        public F32Boolean(GarvizaDevice t, byte value, int register, int bit, string description, SecurityLevel writeLevel, SecurityLevel readLevel)
            : this(t, value, register, bit, writeLevel, readLevel) { this.description = description; }
        public F32Boolean(GarvizaDevice t, byte value, int register, int bit, SecurityLevel writeLevel, SecurityLevel readLevel)
            : this(t, register, bit, writeLevel, readLevel) { hold(TVar.bit(value, bit)); }
        public F32Boolean(Transmitter t, int register, int bit, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; bitNr = bit; }

        protected override object read() { return bit(Com.F32(Address, register), bitNr); }

        protected override object send(object v)
        {
            bool on = Convert.ToBoolean(v);
            Com.F33(Address, register, setBit(Com.F32(Address, register), bitNr, on));
            return on;
        }
    }

    /// <summary>Nibble of an F32/F33 register; the value is the nibble plus offset.</summary>
    public class F32Nibble : TVar
    {
        private int register;
        private bool high;
        private byte offset;

        public F32Nibble() { }
        public F32Nibble(Transmitter t, int register, bool highNibble, byte offset, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.register = register; high = highNibble; this.offset = offset; }

        protected override object read() { return (byte)(nibble(Com.F32(Address, register), high) + offset); }

        protected override object send(object v)
        {
            byte b = Convert.ToByte(v);
            Com.F33(Address, register, setNibble(Com.F32(Address, register), high, (byte)(b - offset)));
            return b;
        }
    }

    /// <summary>
    /// One bit of byte `index` of an F100/F101 block. Given a block it holds that bit of
    /// data[index]. Writing reads the block, changes the bit and writes the block back.
    /// </summary>
    public class F100Boolean : TVar
    {
        private int block, index, bitNr;

        public F100Boolean() { }
        public F100Boolean(GarvizaDevice t, byte[] data, int block, int index, int bit, SecurityLevel writeLevel, SecurityLevel readLevel)
            : this(t, block, index, bit, writeLevel, readLevel) { hold(TVar.bit(data[index], bit)); }
        public F100Boolean(Transmitter t, int block, int index, int bit, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.block = block; this.index = index; bitNr = bit; }

        protected override object read() { return bit(Com.F100(Address, block)[index], bitNr); }

        protected override object send(object v)
        {
            bool on = Convert.ToBoolean(v);
            byte[] d = Com.F100(Address, block);
            d[index] = setBit(d[index], bitNr, on);
            Com.F101(Address, block, d);
            return on;
        }
    }

    /// <summary>
    /// Low or high nibble of byte `index` of an F100/F101 block; the value is the nibble plus
    /// offset. Given a value it holds that value.
    /// </summary>
    public class F100Nibble : TVar
    {
        private int block, index;
        private bool high;
        private byte offset;

        public F100Nibble() { }
        public F100Nibble(GarvizaDevice t, byte value, int block, int index, bool highNibble, string description, SecurityLevel writeLevel, SecurityLevel readLevel)
            : this(t, block, index, highNibble, 0, writeLevel, readLevel) { this.description = description; hold(value); }
        public F100Nibble(Transmitter t, int block, int index, bool highNibble, byte offset, SecurityLevel writeLevel, SecurityLevel readLevel)
            : base(t, writeLevel, readLevel) { this.block = block; this.index = index; high = highNibble; this.offset = offset; }

        protected override object read() { return (byte)(nibble(Com.F100(Address, block)[index], high) + offset); }

        protected override object send(object v)
        {
            byte b = Convert.ToByte(v);
            byte[] d = Com.F100(Address, block);
            d[index] = setNibble(d[index], high, (byte)(b - offset));
            Com.F101(Address, block, d);
            return b;
        }
    }

    /// <summary>An F100 block as ASCII text (zero padded).</summary>
    public class F100String : TVar
    {
        private int block;

        public F100String() { }
        public F100String(Transmitter t, int block, SecurityLevel readLevel)
            : base(t, SecurityLevel.Never, readLevel) { this.block = block; }

        protected override object read() { return Encoding.ASCII.GetString(Com.F100(Address, block)).TrimEnd('\0'); }
    }

    // Variable kinds that only the saved transmitter list names; no device type uses them.
    public class FZero : TVar { }
    public class F100MaskedByte : TVar { }
    public class F32MaskedByte : TVar { }
    public class FByte : TVar { }
    public class FuInt16 : TVar { }
}
