using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Garviza.Measurement;
using Garviza.Util;

namespace Garviza.Device
{
    /// <summary>
    /// SKELETON (to be filled): one channel of a transmitter; its reading comes from F73 with its
    /// Number.
    /// </summary>
    public class Channel : IConnection
    {
        public Channel() { throw new NotImplementedException(); }
        public Channel(Transmitter t) { throw new NotImplementedException(); }

        [XmlIgnore] public Transmitter Trans { get; set; }
        [XmlIgnore] public IMeasureDevice MeasureDevice { get { return Trans; } }
        public string Name { get; set; }
        public string Unit { get; set; }
        public int Number { get; set; }
        public Settings Settings { get; set; }
        [XmlIgnore] public Dictionary<string, TVar> Vars { get; }
        [XmlIgnore] public bool ResetValue { get; set; }

        public bool isType(Type t) { throw new NotImplementedException(); }
        public string getFormat() { throw new NotImplementedException(); }
        public double scale(double value) { throw new NotImplementedException(); }
        public MeasureData Measure(bool arg) { throw new NotImplementedException(); }
        public MeasureData Measure() { throw new NotImplementedException(); }

        public static int ChannelNameToNr(string name) { throw new NotImplementedException(); }
        public static string channelNrToLongName(int nr) { throw new NotImplementedException(); }
    }

    public class PChannel : Channel
    {
        public PChannel() { }
        public PChannel(Transmitter t) : base(t) { }
    }

    public class TChannel : Channel
    {
        public TChannel() { }
        public TChannel(Transmitter t) : base(t) { }
    }

    public class SChannel : Channel
    {
        public SChannel() { }
        public SChannel(Transmitter t) : base(t) { }
    }

    public class CChannel : Channel
    {
        public CChannel() { }
        public CChannel(Transmitter t) : base(t) { }
    }

    public interface IAChannel
    {
        string Unit { get; }
        Dictionary<string, TVar> Vars { get; }
        Channel Source { get; }
        double A { get; }
        double B { get; }
    }

    public class AChannel : Channel, IAChannel
    {
        public AChannel() { }
        public AChannel(Transmitter t) : base(t) { }

        [XmlIgnore] public Channel Source { get { throw new NotImplementedException(); } }
        [XmlIgnore] public double A { get { throw new NotImplementedException(); } }
        [XmlIgnore] public double B { get { throw new NotImplementedException(); } }
        public double calculateAnalogue(double sourceValue) { throw new NotImplementedException(); }
    }

    public class ConductivityChannel : Channel
    {
        public ConductivityChannel() { }
        public ConductivityChannel(Transmitter t) : base(t) { }
    }

    public class VoltageChannel : Channel
    {
        public VoltageChannel() { }
        public VoltageChannel(Transmitter t) : base(t) { }
    }

    public class CurrentChannel : Channel
    {
        public CurrentChannel() { }
        public CurrentChannel(Transmitter t) : base(t) { }
    }
}
