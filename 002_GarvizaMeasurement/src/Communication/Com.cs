using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Garviza.Communication
{
    /// <summary>
    /// SKELETON (to be filled): one serial port, shared by everything on that bus (Com.Get gives
    /// the same object for the same port name). The port opens with the first owner and closes
    /// with the last. Config keys: "portname" (string), "baudrate" (int), "parity"
    /// (System.IO.Ports.Parity), "stopbit" (System.IO.Ports.StopBits).
    /// </summary>
    public class Com
    {
        public static Com Get(string portName) { throw new NotImplementedException(); }

        public string PortName { get; }
        public bool IsOpen { get; }
        /// <summary>How long an answer may take before TimeoutException (ms).</summary>
        public int ReadTimeout { get; set; }

        public void open(object owner) { throw new NotImplementedException(); }
        public void close(object owner) { throw new NotImplementedException(); }
        public Dictionary<string, object> getConfigCopy() { throw new NotImplementedException(); }
        /// <summary>Applies the given settings to the port (reopening it if it is open).</summary>
        public void setConfig(Dictionary<string, object> config) { throw new NotImplementedException(); }
        /// <summary>
        /// Sends one request frame and returns the answer frame (without checking it); one
        /// exchange at a time. Opens the port for the exchange when nobody holds it open.
        /// TimeoutException on silence.
        /// </summary>
        public byte[] transact(byte[] request) { throw new NotImplementedException(); }
    }
}
