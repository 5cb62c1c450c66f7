using System;
using System.Collections.Generic;
using Garviza.Communication;

namespace Garviza.Device
{
    /// <summary>
    /// Builds the transmitter that answers at an address, as the class of its type.
    /// </summary>
    public class TransmitterFactory
    {
        // Classes by the type code of IDENT (F48).
        private static readonly Type[] types = { typeof(GarvizaDevice), typeof(TS30), typeof(THB), typeof(TS30_X2), typeof(TS30_X2P_523), typeof(TS30_X2P_524), typeof(TK114), typeof(TK114BT) };

        /// <summary>
        /// Asks address for its identity and builds that type with config as its port settings.
        /// Silence gives a plain GarvizaDevice at that address (never null); a CRC error is thrown
        /// on (crcException).
        /// </summary>
        public Transmitter createTransmitter(GarvizaCom com, Dictionary<string, object> config, int address)
        {
            Dictionary<string, object> cfg = new Dictionary<string, object>(config);
            cfg["portname"] = com.Com.PortName;
            com.Com.setConfig(cfg);
            byte a = (byte)address;
            Transmitter t;
            try
            {
                byte[] ident = com.F48(a);
                int code = ident[0] < types.Length ? ident[0] : 0;
                t = (Transmitter)Activator.CreateInstance(types[code]);
                t.ID = com.F69(a).ToString();
                t.FirmwareVersion = ident[1] + "." + ident[2];
                t.DeviceID = types[code].Name;
                t.Type = "" + ident[0];
            }
            catch (TimeoutException)
            {
                t = new GarvizaDevice();
            }
            t.connect(com, cfg, a);
            return t;
        }

        /// <summary>True while t answers at its address; false on silence or a garbled answer.</summary>
        public bool isOnline(Transmitter t, bool retry)
        {
            try
            {
                return t.GarvizaCom.wakeUp() || (retry && t.GarvizaCom.wakeUp());
            }
            catch (crcException)
            {
                return false;
            }
        }
    }
}
