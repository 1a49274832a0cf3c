using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Xunit;

namespace BusNavigator.Tests.Host
{
    /// <summary>
    /// Drives the example host as a user does: it joins 002 to the host stand-in, creates the
    /// plug-in's BusConfiguration for the example configuration and takes typed commands.
    /// </summary>
    public class HostExampleTests
    {
        private const string SwitchPath = "ds1006()://Model Root/CAN/TX/Status/mode_sw";

        /// <summary>
        /// Runs the host on the example configuration; a null command waits 1.5 s (watcher ticks, 500 ms
        /// each, come later under load).
        /// </summary>
        internal static string Run(params string[] commands)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var start = new ProcessStartInfo("mono", "HostExample.exe Example/example.xml")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            var output = new StringBuilder();
            var loaded = new ManualResetEventSlim();
            using (var host = Process.Start(start))
            {
                // Read on a thread of its own (not the asynchronous events), line by line.
                var reader = new Thread(() =>
                {
                    string line;
                    while ((line = host.StandardOutput.ReadLine()) != null)
                    {
                        lock (output) output.AppendLine(line);
                        if (line.StartsWith("Loaded")) loaded.Set();
                    }
                });
                reader.Start();
                try
                {
                    Assert.True(loaded.Wait(60000), "not loaded: " + output);
                    foreach (string command in commands)
                    {
                        if (command == null)
                        {
                            Thread.Sleep(1500);
                            continue;
                        }
                        host.StandardInput.WriteLine(command);
                    }
                    host.StandardInput.WriteLine("quit");
                    Assert.True(host.WaitForExit(60000), "not ended: " + output);
                }
                finally
                {
                    if (!host.HasExited) host.Kill();
                }
                reader.Join();
                lock (output) return output.ToString();
            }
        }

        [Fact]
        public void TreeReachesDataSourcesAndPlatformPaths()
        {
            string output = Run("tree");
            Assert.Contains("MainBlock (variation 0, active False, ds1006()://Model Root/CAN/variation)", output);
            Assert.Contains("[2] Counter = 2", output);
            Assert.Contains("LIN1 (variation 1, active False, ds1006()://Model Root/LIN/LIN1/ActiveVariation)", output);
            Assert.Contains("CC1", output);
        }

        [Fact]
        public void SelectingADataSourceWritesItThroughTheValueAccess()
        {
            string output = Run("tree", "select 2", "read " + SwitchPath);
            Assert.Contains("Counter selected: True", output);
            Assert.Contains(SwitchPath + " = 2", output);
        }

        [Fact]
        public void WatchedVariationTurnsTheMatrixActive()
        {
            // The first report of the watcher on ActiveVariation (= 1, the matrix's variation).
            string output = Run(null, "tree");
            Assert.Contains("LIN1 (variation 1, active True", output);
        }

        [Fact]
        public void FreeRawMessagesAndPlatformQueries()
        {
            string output = Run("frm Model Root/CAN 3", "release", "platform");
            Assert.Contains("allocated \"Model Root\"/\"CAN\"/\"RT\"/\"FreeRawMessages\"/\"FRM2\"", output);
            Assert.Contains("no free raw message left", output);
            Assert.Contains("released \"Model Root\"/\"CAN\"/\"RT\"/\"FreeRawMessages\"/\"FRM1\": True", output);
            Assert.Contains("platforms: ds1006; board: ds1006; sampling rate: 0.001; running: True", output);
        }
    }
}
