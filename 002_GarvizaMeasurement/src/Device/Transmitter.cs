using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Garviza.Communication;
using Garviza.Measurement;

namespace Garviza.Device
{
    public enum SecurityLevel { none = 0, expert = 1, guru = 2, CustomerService = 3, Never = 4 }

    public class ValueNotWritableException : Exception
    {
        public ValueNotWritableException(string message) : base(message) { }
    }

    /// <summary>
    /// SKELETON (to be filled): a device on the bus. Its identity ID is its serial number as
    /// text. Serialised by XmlSerializer (TransmitterSave): identity, address and port settings;
    /// variables and channels are rebuilt from the type by the constructor.
    /// </summary>
    public class Transmitter : IMeasureDevice
    {
        public Transmitter() { throw new NotImplementedException(); }

        public string ID { get; set; }
        [XmlIgnore] public string Name { get { return ID; } }
        [XmlIgnore] public long SN { get; }
        public string DeviceID { get; set; }
        public string Type { get; set; }
        public string FirmwareVersion { get; set; }
        public byte Address { get; set; }
        [XmlIgnore] public bool Online { get; set; }
        [XmlIgnore] public int TempIntervalTic { get; }
        /// <summary>Port settings: "portname", "baudrate", "parity", "stopbit".</summary>
        [XmlIgnore] public Dictionary<string, object> ComConfig { get; }
        [XmlIgnore] public Dictionary<string, Channel> Channels { get; }
        /// <summary>The same channels as Channels; adding here adds there.</summary>
        [XmlIgnore] public IList<Channel> Connections { get; }
        [XmlIgnore] public Dictionary<string, TVar> Vars { get; }
        [XmlIgnore] public Dictionary<int, string> Calculations { get; }
        [XmlIgnore] public List<string> VarGroups { get; }
        [XmlIgnore] public List<string> StartupUnits { get; }
        [XmlIgnore] public GarvizaCom GarvizaCom { get; }

        public bool isPUnit(Channel c) { throw new NotImplementedException(); }
        public bool isType(Type t) { throw new NotImplementedException(); }
        public bool hasChannel(Type t) { throw new NotImplementedException(); }
        public Channel getChannelByNr(int nr) { throw new NotImplementedException(); }
        public List<KeyValuePair<string, TVar>> getVarCollection(string prefix) { throw new NotImplementedException(); }
        public object getComConfig(string key) { throw new NotImplementedException(); }
        public void setComConfig(string key, object value) { throw new NotImplementedException(); }
        public void configCom() { throw new NotImplementedException(); }
        public string getPressureRange() { throw new NotImplementedException(); }
        public string getTempRange() { throw new NotImplementedException(); }
        public void setNewAddress(byte address) { throw new NotImplementedException(); }
    }
}
