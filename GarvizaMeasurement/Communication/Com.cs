using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Garviza.Communication
{
    /// <summary>
    /// One serial port, shared by everything on that bus (Com.Get gives the same object for the
    /// same port name). The port opens with the first owner and closes with the last. Config keys:
    /// "portname" (string), "baudrate" (int), "parity" (System.IO.Ports.Parity), "stopbit"
    /// (System.IO.Ports.StopBits).
    /// </summary>
    public class Com
    {
        private static readonly Dictionary<string, Com> all = new Dictionary<string, Com>();

        public static Com Get(string portName)
        {
            lock (all)
            {
                Com com;
                if (!all.TryGetValue(portName, out com))
                {
                    all[portName] = com = new Com(portName);
                }
                return com;
            }
        }

        private readonly SerialPort port;
        private readonly HashSet<object> owners = new HashSet<object>();
        private readonly Dictionary<string, object> config = new Dictionary<string, object>();

        private Com(string portName)
        {
            PortName = portName;
            port = new SerialPort(portName);
            ReadTimeout = 150;
            config["portname"] = portName;
            config["baudrate"] = 9600;
            config["parity"] = Parity.None;
            config["stopbit"] = StopBits.One;
            apply();
        }

        public string PortName { get; }
        public bool IsOpen { get { return port.IsOpen; } }
        /// <summary>How long an answer may take before TimeoutException (ms).</summary>
        public int ReadTimeout { get; set; }

        public void open(object owner)
        {
            lock (this)
            {
                owners.Add(owner);
                if (!port.IsOpen) port.Open();
            }
        }

        public void close(object owner)
        {
            lock (this)
            {
                owners.Remove(owner);
                if (owners.Count == 0 && port.IsOpen) port.Close();
            }
        }

        public Dictionary<string, object> getConfigCopy()
        {
            lock (this) return new Dictionary<string, object>(config);
        }

        /// <summary>Applies the given settings to the port (reopening it if it is open).</summary>
        public void setConfig(Dictionary<string, object> config)
        {
            lock (this)
            {
                foreach (KeyValuePair<string, object> kv in config)
                {
                    if (kv.Key != "portname") this.config[kv.Key] = kv.Value;
                }
                if (port.BaudRate == (int)this.config["baudrate"] && port.Parity == (Parity)this.config["parity"] && port.StopBits == (StopBits)this.config["stopbit"])
                    return;
                // Parity cannot be changed on an open pseudo-terminal, so the port is reopened.
                bool wasOpen = port.IsOpen;
                if (wasOpen) port.Close();
                apply();
                if (wasOpen) port.Open();
            }
        }

        private void apply()
        {
            port.BaudRate = (int)config["baudrate"];
            port.Parity = (Parity)config["parity"];
            port.StopBits = (StopBits)config["stopbit"];
        }

        /// <summary>
        /// Sends one request frame and returns the answer frame (without checking it); one
        /// exchange at a time. Opens the port for the exchange when nobody holds it open.
        /// TimeoutException on silence.
        /// </summary>
        public byte[] transact(byte[] request)
        {
            lock (this)
            {
                bool openHere = !port.IsOpen;
                if (openHere) port.Open();
                try
                {
                    port.ReadTimeout = ReadTimeout;
                    port.DiscardInBuffer();
                    port.Write(request, 0, request.Length);
                    byte[] head = new byte[3];
                    read(head, 0, 3);
                    byte[] answer = new byte[head[2] + 5];
                    Array.Copy(head, answer, 3);
                    read(answer, 3, head[2] + 2);
                    return answer;
                }
                finally
                {
                    if (openHere) port.Close();
                }
            }
        }

        private void read(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = port.Read(buffer, offset, count);
                offset += n;
                count -= n;
            }
        }
    }
}
