using System;

namespace Garviza.Communication
{
    /// <summary>
    /// An answer arrived whose CRC does not match its bytes (for example when two devices answer
    /// at once).
    /// </summary>
    public class crcException : Exception
    {
        public crcException(string message) : base(message) { }
    }
}
