using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Garviza.Device;
using Garviza.Util;

namespace Garviza.Measurement
{
    /// <summary>
    /// SKELETON (to be filled): a measurement: its channels, their readings and its settings.
    /// Serialised as the header of every .cc3 file.
    /// </summary>
    public class MeasureConfig
    {
        public MeasureConfig() { throw new NotImplementedException(); }

        [XmlIgnore] public List<IConnection> Connections { get; }
        [XmlIgnore] public Dictionary<IConnection, List<MeasureData>> Data { get; }
        public Settings Settings { get; set; }
        public string CSV_Name { get; set; }
        public string Description { get; set; }
        [XmlIgnore] public TimeSpan MeasureInterval { get; set; }
        [XmlIgnore] public bool Running { get; }
        public DateTime StartMeasureTime { get; set; }
        /// <summary>"SN:channel" → index in Connections, written by prepareXmlSerialisation.</summary>
        public List<DictionaryEntry> ConnectionsDict { get; set; }

        public int countMeasures() { throw new NotImplementedException(); }
        public void addChannel(Channel c) { throw new NotImplementedException(); }
        public void prepareXmlSerialisation() { throw new NotImplementedException(); }
        public void finishXmlDeserialisation() { throw new NotImplementedException(); }
        /// <summary>Starts the reading loop (every MeasureInterval each channel's Measure() appended to Data).</summary>
        public void start() { throw new NotImplementedException(); }
        public void stop() { throw new NotImplementedException(); }
    }
}
