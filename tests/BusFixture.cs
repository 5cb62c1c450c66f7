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
}
