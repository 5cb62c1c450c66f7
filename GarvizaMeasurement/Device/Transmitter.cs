using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Xml.Serialization;
using Garviza.Communication;
using Garviza.Measurement;
using Garviza.Util;

namespace Garviza.Device
{
    public enum SecurityLevel { none = 0, expert = 1, guru = 2, CustomerService = 3, Never = 4 }

    public class ValueNotWritableException : Exception
    {
        public ValueNotWritableException(string message) : base(message) { }
    }

    /// <summary>
    /// A device on the bus. Its identity ID is its serial number as text. Serialised by
    /// XmlSerializer (TransmitterSave): identity, address and port settings; variables and
    /// channels are rebuilt from the type by the constructor.
    /// </summary>
    public class Transmitter : IMeasureDevice
    {
        private byte address;
        private GarvizaCom garvizaCom;

        public Transmitter()
        {
            ComConfig = new Dictionary<string, object>();
            Channels = new Dictionary<string, Channel>();
            Connections = new ChannelList(this);
            Vars = new Dictionary<string, TVar>();
            Calculations = new Dictionary<int, string>();
            VarGroups = new List<string>();
            StartupUnits = new List<string>();
        }

        public string ID { get; set; }
        [XmlIgnore] public string Name { get { return ID; } }
        [XmlIgnore] public long SN { get { long sn; long.TryParse(ID, out sn); return sn; } }
        public string DeviceID { get; set; }
        public string Type { get; set; }
        public string FirmwareVersion { get; set; }

        public byte Address
        {
            get { return address; }
            set
            {
                address = value;
                if (garvizaCom != null)
                    garvizaCom.Address = value;
            }
        }

        // Port settings as they go to the XML file (keys of ComConfig).
        public string PortName
        {
            get { return (string)getComConfig("portname"); }
            set { ComConfig["portname"] = value; garvizaCom = null; }
        }
        public int Baudrate
        {
            get { return (int)(getComConfig("baudrate") ?? 9600); }
            set { ComConfig["baudrate"] = value; }
        }
        public Parity Parity
        {
            get { return (Parity)(getComConfig("parity") ?? Parity.None); }
            set { ComConfig["parity"] = value; }
        }
        public StopBits StopBits
        {
            get { return (StopBits)(getComConfig("stopbit") ?? StopBits.One); }
            set { ComConfig["stopbit"] = value; }
        }

        [XmlIgnore] public bool Online { get; set; }
        /// <summary>Length of one tick of "temperaturMeasureIntervall" (s).</summary>
        [XmlIgnore] public int TempIntervalTic { get; protected set; }
        /// <summary>Port settings: "portname", "baudrate", "parity", "stopbit".</summary>
        [XmlIgnore] public Dictionary<string, object> ComConfig { get; private set; }
        [XmlIgnore] public Dictionary<string, Channel> Channels { get; }
        /// <summary>The same channels as Channels; adding here adds there.</summary>
        [XmlIgnore] public IList<Channel> Connections { get; }
        [XmlIgnore] public Dictionary<string, TVar> Vars { get; }
        [XmlIgnore] public Dictionary<int, string> Calculations { get; }
        [XmlIgnore] public List<string> VarGroups { get; }
        [XmlIgnore] public List<string> StartupUnits { get; }

        /// <summary>The protocol on the port named in ComConfig, talking to Address.</summary>
        [XmlIgnore]
        public GarvizaCom GarvizaCom
        {
            get
            {
                if (garvizaCom == null && PortName != null)
                    garvizaCom = new GarvizaCom(Com.Get(PortName), address);
                return garvizaCom;
            }
        }

        /// <summary>Takes over the port settings and the protocol object (TransmitterFactory).</summary>
        internal void connect(GarvizaCom com, Dictionary<string, object> config, byte address)
        {
            ComConfig = config;
            garvizaCom = new GarvizaCom(com.Com, address);
            Address = address;
        }

        /// <summary>Adds a channel of the device table.</summary>
        protected Channel add(Channel c, int number, string unit)
        {
            c.Trans = this;
            c.Number = number;
            c.Unit = unit;
            Connections.Add(c);
            return c;
        }

        /// <summary>Pressure channels (bar): PChannel, and CChannel with a pressure calculation (1 to 4).</summary>
        public bool isPUnit(Channel c)
        {
            if (c is PChannel)
                return true;
            if (c is CChannel && c.Vars.ContainsKey("calculation"))
            {
                byte calc = c.Vars["calculation"].ToByte();
                return calc >= 1 && calc <= 4;
            }
            return false;
        }

        public bool isType(Type t) { return t.IsInstanceOfType(this); }
        public bool hasChannel(Type t) { return Channels.Values.Any(c => t.IsInstanceOfType(c)); }
        public Channel getChannelByNr(int nr) { return Channels.Values.FirstOrDefault(c => c.Number == nr); }

        public List<KeyValuePair<string, TVar>> getVarCollection(string prefix)
        {
            return Vars.Where(v => v.Key.StartsWith(prefix, StringComparison.Ordinal)).ToList();
        }

        public object getComConfig(string key)
        {
            object v;
            ComConfig.TryGetValue(key, out v);
            return v;
        }

        public void setComConfig(string key, object value)
        {
            ComConfig[key] = value;
            configCom();
        }

        public void configCom() { GarvizaCom.Com.setConfig(ComConfig); }

        /// <summary>"min - max unit" of the pressure range in the selected unit; "-" without one.</summary>
        public string getPressureRange()
        {
            if (!Vars.ContainsKey("pressure_range_minValue"))
                return "-";
            UnitCalculator uc = UnitCalculator.Instance;
            return uc.barToValue(Vars["pressure_range_minValue"].ToDouble()).ToString("F3") + " - "
                + uc.barToValue(Vars["pressure_range_maxValue"].ToDouble()).ToString("F3") + " " + uc.SelectedUnit.Name;
        }

        /// <summary>"min - max °C" of the temperature range; "-" without one.</summary>
        public string getTempRange()
        {
            if (!Vars.ContainsKey("temperature_range_minValue"))
                return "-";
            return Vars["temperature_range_minValue"].ToDouble().ToString("F1") + " - "
                + Vars["temperature_range_maxValue"].ToDouble().ToString("F1") + " °C";
        }

        public void setNewAddress(byte address)
        {
            GarvizaCom.F66(Address, address);
            Address = address;
        }

        /// <summary>Connections: adding a channel also puts it into Channels under its name.</summary>
        private class ChannelList : Collection<Channel>
        {
            private readonly Transmitter t;

            public ChannelList(Transmitter t) { this.t = t; }

            protected override void InsertItem(int index, Channel c)
            {
                base.InsertItem(index, c);
                if (string.IsNullOrEmpty(c.Name))
                    c.Name = Channel.channelNrToName(c.Number);
                t.Channels[c.Name] = c;
            }
        }
    }
}
