using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>
    /// The simulated bus (stubs/BusSim) with the given devices ("TYPE:ADDRESS:SN") on a fresh
    /// port; Dispose stops it. The test process needs LD_PRELOAD=&lt;repo&gt;/stubs/libptyshim.so.
    /// </summary>
    public sealed class SimulatedBus : IDisposable
    {
        private readonly Process process;
        public string Port;

        public SimulatedBus(params string[] devices)
        {
            if ((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").IndexOf("libptyshim", StringComparison.Ordinal) < 0)
            {
                throw new InvalidOperationException("Run the tests with LD_PRELOAD=<repo>/stubs/libptyshim.so (Mono cannot open a pseudo-terminal without it).");
            }
            // CodeBase, not Location: the test host may run a shadow copy.
            string root = Path.GetDirectoryName(new Uri(typeof(SimulatedBus).Assembly.CodeBase).LocalPath);
            while (!File.Exists(Path.Combine(root, "ccs30.slnx"))) root = Path.GetDirectoryName(root);
            Port = Path.Combine(Path.GetTempPath(), "ttyBUS" + Guid.NewGuid().ToString("N").Substring(0, 8));
            ProcessStartInfo start = new ProcessStartInfo("mono",
                "\"" + Path.Combine(root, "stubs/BusSim/bin/Release/net48/BusSim.exe") + "\" \"" + Port + "\" " + string.Join(" ", devices));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            string line = process.StandardOutput.ReadLine();
            if (line != "ready " + Port)
            {
                Dispose();
                throw new InvalidOperationException("BusSim did not start: " + line);
            }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            process.Dispose();
            File.Delete(Port);
        }
    }
    /// <summary>Helpers the tests share.</summary>
    public static class Bus
    {
        /// <summary>The transmitter the factory builds for address on the bus (at baudrate when given).</summary>
        public static Garviza.Device.Transmitter Identify(SimulatedBus bus, int address, int? baudrate = null)
        {
            Garviza.Communication.Com com = Garviza.Communication.Com.Get(bus.Port);
            System.Collections.Generic.Dictionary<string, object> config = com.getConfigCopy();
            if (baudrate.HasValue)
                config["baudrate"] = baudrate.Value;
            return new Garviza.Device.TransmitterFactory().createTransmitter(new Garviza.Communication.GarvizaCom(com, (byte)address), config, address);
        }

        /// <summary>Runs the message loop until cond holds or ms have passed; tells whether it held.</summary>
        public static bool Until(Func<bool> cond, int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }
    }
}
