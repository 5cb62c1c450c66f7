using System;

namespace Garviza.Util
{
    /// <summary>
    /// SKELETON (to be filled): named values of a channel or a measurement; survives XmlSerializer.
    /// </summary>
    public class Settings
    {
        public string GetStr(string key, string defaultValue) { throw new NotImplementedException(); }
        public bool GetBool(string key, bool defaultValue) { throw new NotImplementedException(); }
        public long GetLong(string key, long defaultValue) { throw new NotImplementedException(); }
        public double GetDouble(string key, double defaultValue) { throw new NotImplementedException(); }
        public int GetInt(string key, int defaultValue) { throw new NotImplementedException(); }
        public void Set(string key, double value) { throw new NotImplementedException(); }
        public void Set(string key, int value) { throw new NotImplementedException(); }
        public void Set(string key, bool value) { throw new NotImplementedException(); }
        public void Set(string key, string value) { throw new NotImplementedException(); }
    }
}
