using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Serialization;
using Garviza.Device;
using Garviza.Util;

namespace Garviza.Measurement
{
    /// <summary>
    /// A measurement: its channels, their readings and its settings, and the loop that takes the
    /// readings. Serialised as the header of every .cc3 file: the channels go out as
    /// ChannelList (in Connections order), their devices as the "SN" part of ConnectionsDict.
    /// </summary>
    public class MeasureConfig
    {
        private Thread reader;

        public MeasureConfig()
        {
            Connections = new List<IConnection>();
            Data = new Dictionary<IConnection, List<MeasureData>>();
            Settings = new Settings();
            MeasureInterval = TimeSpan.FromSeconds(1);
        }

        [XmlIgnore] public List<IConnection> Connections { get; }
        [XmlIgnore] public Dictionary<IConnection, List<MeasureData>> Data { get; }
        public Settings Settings { get; set; }
        public string CSV_Name { get; set; }
        public string Description { get; set; }
        [XmlIgnore] public TimeSpan MeasureInterval { get; set; }
        /// <summary>For XmlSerializer only: MeasureInterval in ticks.</summary>
        public long MeasureIntervalTicks
        {
            get { return MeasureInterval.Ticks; }
            set { MeasureInterval = new TimeSpan(value); }
        }
        [XmlIgnore] public bool Running { get; private set; }
        public DateTime StartMeasureTime { get; set; }
        /// <summary>"SN:channel" → index in Connections, written by prepareXmlSerialisation.</summary>
        public List<DictionaryEntry> ConnectionsDict { get; set; }
        /// <summary>For XmlSerializer only: the channels, written by prepareXmlSerialisation.</summary>
        [XmlArrayItem(typeof(Channel)), XmlArrayItem(typeof(PChannel)), XmlArrayItem(typeof(TChannel)),
         XmlArrayItem(typeof(SChannel)), XmlArrayItem(typeof(CChannel)), XmlArrayItem(typeof(AChannel)),
         XmlArrayItem(typeof(ConductivityChannel)), XmlArrayItem(typeof(VoltageChannel)),
         XmlArrayItem(typeof(CurrentChannel))]
        public Channel[] ChannelList { get; set; }

        /// <summary>The number of readings: the count of the channel that has the most.</summary>
        public int countMeasures()
        {
            int max = 0;
            foreach (List<MeasureData> l in Data.Values)
                max = Math.Max(max, l.Count);
            return max;
        }

        public void addChannel(Channel c)
        {
            Connections.Add(c);
            Data.Add(c, new List<MeasureData>());
        }

        public void prepareXmlSerialisation()
        {
            ConnectionsDict = new List<DictionaryEntry>();
            for (int i = 0; i < Connections.Count; i++)
                ConnectionsDict.Add(new DictionaryEntry(Connections[i].MeasureDevice.Name + ":" + Connections[i].Name, i));
            ChannelList = Connections.ConvertAll(c => (Channel)c).ToArray();
        }

        /// <summary>
        /// After XmlSerializer: gives the channels of ChannelList their transmitters (one per SN)
        /// and adds them in order. Always: every connection gets its Data list.
        /// </summary>
        public void finishXmlDeserialisation()
        {
            if (ChannelList != null && Connections.Count == 0)
            {
                Dictionary<string, Transmitter> devices = new Dictionary<string, Transmitter>();
                for (int i = 0; i < ChannelList.Length; i++)
                {
                    string sn = ((string)ConnectionsDict[i].Key).Split(':')[0];
                    if (!devices.ContainsKey(sn))
                        devices.Add(sn, new Transmitter { ID = sn });
                    ChannelList[i].Trans = devices[sn];
                    devices[sn].Connections.Add(ChannelList[i]);
                    Connections.Add(ChannelList[i]);
                }
            }
            foreach (IConnection c in Connections)
                if (!Data.ContainsKey(c))
                    Data.Add(c, new List<MeasureData>());
        }

        /// <summary>Starts the reading loop (every MeasureInterval each channel's Measure() appended to Data).</summary>
        public void start()
        {
            if (StartMeasureTime == DateTime.MinValue)
                StartMeasureTime = DateTime.Now;
            Running = true;
            reader = new Thread(readLoop) { IsBackground = true };
            reader.Start();
        }

        public void stop()
        {
            Running = false;
            reader?.Join();
        }

        /// <summary>A failing reading is recorded as NaN at the time of the attempt.</summary>
        private void readLoop()
        {
            DateTime next = DateTime.Now;
            while (Running)
            {
                foreach (IConnection c in Connections)
                {
                    MeasureData md;
                    try { md = ((Channel)c).Measure(); }
                    catch (Exception) { md = new MeasureData(DateTime.Now, double.NaN); }
                    lock (Data[c])
                        Data[c].Add(md);
                }
                next += MeasureInterval;
                while (Running && DateTime.Now < next)
                    Thread.Sleep(10);
            }
        }
    }
}
