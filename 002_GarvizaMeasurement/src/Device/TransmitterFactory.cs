using System;
using System.Collections.Generic;
using Garviza.Communication;

namespace Garviza.Device
{
    /// <summary>
    /// SKELETON (to be filled): builds the transmitter that answers at an address, as the class
    /// of its type.
    /// </summary>
    public class TransmitterFactory
    {
        /// <summary>
        /// Asks address for its identity and builds that type with config as its port settings.
        /// Silence gives a plain GarvizaDevice at that address (never null); a CRC error is thrown
        /// on (crcException).
        /// </summary>
        public Transmitter createTransmitter(GarvizaCom com, Dictionary<string, object> config, int address) { throw new NotImplementedException(); }
        /// <summary>True while t answers at its address; false on silence or a garbled answer.</summary>
        public bool isOnline(Transmitter t, bool retry) { throw new NotImplementedException(); }
    }
}
