using System;
using System.Diagnostics;
using System.IO;
using midenia;
using Xunit;

// Scans open every listed port, so no test runs beside another that is talking to a stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mixerdev1004se.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/start-device.sh) on its own port for the tests of the
    /// "device" collection, and stops it after them. The test host must run with the pty shim
    /// preloaded (stubs/build/ptyioctl.so) for Mono's SerialPort to open the port.
    /// </summary>
    public class DeviceStandInFixture : IDisposable
    {
        public string PortName { get; }
        public string RunDir { get; }
        static readonly string Script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/start-device.sh"));

        /// <summary>The stand-in's TCP port on 127.0.0.1 (the default fixture only), named after this process too.</summary>
        public int TcpPort { get; } = 20000 + Process.GetCurrentProcess().Id % 30000;

        public DeviceStandInFixture() : this("/dev/ttyUSB9", "mixer-standin-", null) { }

        /// <summary>A stand-in started with these arguments; port and run folder are named after this
        /// process (so test runs side by side on one machine do not share a line) and after the prefixes,
        /// which differ per fixture as the fixtures run in one process.</summary>
        protected DeviceStandInFixture(string portPrefix, string runDirPrefix, string start)
        {
            PortName = portPrefix + Process.GetCurrentProcess().Id;
            RunDir = Path.Combine(Path.GetTempPath(), runDirPrefix + Process.GetCurrentProcess().Id);
            Run(start ?? "start --tcp " + TcpPort);
        }

        public void Dispose() { Run("stop"); Directory.Delete(RunDir, true); }

        /// <summary>stubs/start-device.sh with these arguments, on this fixture's stand-in (the
        /// events it sends by itself: rf, dip-reset, key, ir).</summary>
        public void Run(string command)
        {
            var info = new ProcessStartInfo("sh", "\"" + Script + "\" " + command) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            info.EnvironmentVariables["MIXER_PORT"] = PortName;
            info.EnvironmentVariables["MIXER_RUN_DIR"] = RunDir;
            using (var p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("start-device.sh " + command + ": " + output);
            }
        }

        /// <summary>A Connector opened on the stand-in's port.</summary>
        public Connector Open()
        {
            var c = new Connector();
            c.port.PortName = PortName;
            Assert.True(c.ConnectorOpen(), "open " + PortName);
            return c;
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<DeviceStandInFixture> { }
}
