using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Garviza.Measurement;
using Garviza.Util;

namespace Garviza.Device
{
    /// <summary>
    /// One channel of a transmitter; its reading comes from F73 with its Number.
    /// </summary>
    public class Channel : IConnection
    {
        // Channel names by number, and the German long names of the first ones.
        private static readonly string[] names = { "CH0", "P1", "P2", "T", "TOB1", "TOB2", "S1", "Analog 1", "U", "I", "ConTc", "Cond" };
        private static readonly string[] longNames = { "Berechneter Kanal", "Druck 1", "Druck 2", "Temperatur", "Temperatur 1", "Temperatur 2" };

        public Channel()
        {
            Settings = new Settings();
            Vars = new Dictionary<string, TVar>();
        }

        public Channel(Transmitter t) : this() { Trans = t; }

        [XmlIgnore] public Transmitter Trans { get; set; }
        [XmlIgnore] public IMeasureDevice MeasureDevice { get { return Trans; } }
        public string Name { get; set; }
        public string Unit { get; set; }
        public int Number { get; set; }
        public Settings Settings { get; set; }
        [XmlIgnore] public Dictionary<string, TVar> Vars { get; }
        [XmlIgnore] public bool ResetValue { get; set; }

        public bool isType(Type t) { return t.IsInstanceOfType(this); }

        /// <summary>Number format of a reading: pressure "F3", everything else "F2".</summary>
        public virtual string getFormat() { return Trans.isPUnit(this) ? "F3" : "F2"; }

        /// <summary>The reading times the channel's "gain"; unchanged when it has none.</summary>
        public double scale(double value)
        {
            return Vars.ContainsKey("gain") ? value * Vars["gain"].ToDouble() : value;
        }

        /// <summary>Reads the channel now (F73). The flag is not used: waking the device is the caller's job.</summary>
        public MeasureData Measure(bool arg) { return Measure(); }

        public MeasureData Measure()
        {
            return new MeasureData(DateTime.Now, Trans.GarvizaCom.F73(Trans.Address, Number));
        }

        public override string ToString() { return Name; }

        public static int ChannelNameToNr(string name) { return Array.IndexOf(names, name); }

        internal static string channelNrToName(int nr) { return nr >= 0 && nr < names.Length ? names[nr] : "" + nr; }

        public static string channelNrToLongName(int nr)
        {
            return nr >= 0 && nr < longNames.Length ? longNames[nr] : channelNrToName(nr);
        }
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

    /// <summary>
    /// Analogue output. It follows its source channel linearly: A (source value at
    /// "analogueMinSignal") = pressure range minimum + "offset"; B (at "analogueMaxSignal") =
    /// A + pressure range span / "gain".
    /// </summary>
    public class AChannel : Channel, IAChannel
    {
        public AChannel() { }
        public AChannel(Transmitter t) : base(t) { }

        /// <summary>The channel numbered "analogueSourceChannel"; P1 when the device has no such channel.</summary>
        [XmlIgnore]
        public Channel Source
        {
            get { return Trans.getChannelByNr(Vars["analogueSourceChannel"].ToByte()) ?? Trans.getChannelByNr(1); }
        }

        [XmlIgnore]
        public double A
        {
            get { return Trans.Vars["pressure_range_minValue"].ToDouble() + Vars["offset"].ToDouble(); }
        }

        [XmlIgnore]
        public double B
        {
            get { return A + (Trans.Vars["pressure_range_maxValue"].ToDouble() - Trans.Vars["pressure_range_minValue"].ToDouble()) / Vars["gain"].ToDouble(); }
        }

        /// <summary>The output signal for a source value.</summary>
        public double calculateAnalogue(double sourceValue)
        {
            double min = Vars["analogueMinSignal"].ToDouble();
            double max = Vars["analogueMaxSignal"].ToDouble();
            return min + (sourceValue - A) * (max - min) / (B - A);
        }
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

        public override string getFormat() { return "F3"; }
    }

    public class CurrentChannel : Channel
    {
        public CurrentChannel() { }
        public CurrentChannel(Transmitter t) : base(t) { }
    }
}
