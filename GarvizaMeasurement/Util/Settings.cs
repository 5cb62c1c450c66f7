using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace Garviza.Util
{
    /// <summary>
    /// Named values of a channel or a measurement; survives XmlSerializer. A getter converts a
    /// value stored as another type (GetDouble on an int, GetLong on an int, ...).
    /// </summary>
    public class Settings
    {
        private Dictionary<string, object> values = new Dictionary<string, object>();

        /// <summary>For XmlSerializer only: every value with its key (the value keeps its type).</summary>
        [XmlElement("Entry")]
        public DictionaryEntry[] Entries
        {
            get
            {
                List<DictionaryEntry> l = new List<DictionaryEntry>();
                foreach (KeyValuePair<string, object> v in values)
                    l.Add(new DictionaryEntry(v.Key, v.Value));
                return l.ToArray();
            }
            set
            {
                values.Clear();
                // Mono's XmlSerializer sets null when there is no entry.
                foreach (DictionaryEntry e in value ?? new DictionaryEntry[0])
                    values[(string)e.Key] = e.Value;
            }
        }

        private T get<T>(string key, T defaultValue)
        {
            object v;
            if (!values.TryGetValue(key, out v))
                return defaultValue;
            return (T)Convert.ChangeType(v, typeof(T), CultureInfo.InvariantCulture);
        }

        public string GetStr(string key, string defaultValue) { return get(key, defaultValue); }
        public bool GetBool(string key, bool defaultValue) { return get(key, defaultValue); }
        public long GetLong(string key, long defaultValue) { return get(key, defaultValue); }
        public double GetDouble(string key, double defaultValue) { return get(key, defaultValue); }
        public int GetInt(string key, int defaultValue) { return get(key, defaultValue); }
        public void Set(string key, double value) { values[key] = value; }
        public void Set(string key, int value) { values[key] = value; }
        public void Set(string key, bool value) { values[key] = value; }
        public void Set(string key, string value) { values[key] = value; }
    }
}
