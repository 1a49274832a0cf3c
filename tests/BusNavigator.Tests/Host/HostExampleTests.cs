/*
 * Starts HostExample.exe under mono as a child process with the example configuration, sends it
 * typed commands on standard input and returns everything it printed, which each test then
 * searches. Run waits until the host prints a line starting with "Loaded" before sending anything.
 * A null entry among the commands stands for a pause. "quit" is always sent last, and the process
 * is killed if it is still alive when Run leaves. A separate reader thread collects the output,
 * and the returned text is read under the same lock that the reader uses.
 */
using System;
using System.Diagnostics;
using System.IO;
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
        /// <summary>
        /// Value path that the selection test reads back after selecting data source 2.
        /// </summary>
        private const string SwitchPath = "ds1006()://Model Root/CAN/TX/Status/mode_sw";

        /// <summary>
        /// Runs the host on the example configuration; a null command waits 1.5 s (watcher ticks, 500 ms
        /// each, come later under load).
        /// </summary>
        internal static string Run(params string[] commands)
        {
            // HostExample.exe and Example/example.xml are found relative to the test's base
            // directory, which becomes the working directory.
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Redirecting standard input and output requires UseShellExecute to be false.
            var start = new ProcessStartInfo("mono", "HostExample.exe Example/example.xml")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // Written by the reader thread and read by this one, so each access is made under a
            // lock on it.
            var output = new StringBuilder();
            // Set by the reader at the first line starting with "Loaded"; no command is written
            // before then.
            var loaded = new ManualResetEventSlim();
            using (var host = Process.Start(start))
            {
                // Read on a thread of its own (not the asynchronous events), line by line.
                var reader = new Thread(() =>
                {
                    string line;
                    // ReadLine returns null when the host closes its output, so the thread ends
                    // once the process has exited or been killed.
                    while ((line = host.StandardOutput.ReadLine()) != null)
                    {
                        lock (output) output.AppendLine(line);
                        if (line.StartsWith("Loaded")) loaded.Set();
                    }
                });
                reader.Start();
                try
                {
                    // Waits up to 60 s for the host to load; on failure, the message includes
                    // whatever has been printed so far.
                    Assert.True(loaded.Wait(60000), "not loaded: " + output);
                    foreach (string command in commands)
                    {
                        // A null command sends nothing and waits 1500 ms, three watcher periods,
                        // before the next command.
                        if (command == null)
                        {
                            Thread.Sleep(1500);
                            continue;
                        }
                        host.StandardInput.WriteLine(command);
                    }
                    // Sent after every command so that the host exits by itself; WaitForExit
                    // allows it 60 s.
                    host.StandardInput.WriteLine("quit");
                    Assert.True(host.WaitForExit(60000), "not ended: " + output);
                }
                finally
                {
                    // Reached also when an assertion throws; killing the host ends the reader's
                    // ReadLine loop, so the Join below returns.
                    if (!host.HasExited) host.Kill();
                }
                // Joined only after the process has ended, so every line is in the builder before
                // it is returned.
                reader.Join();
                lock (output) return output.ToString();
            }
        }

        [Fact]
        public void TreeReachesDataSourcesAndPlatformPaths()
        {
            string output = Run("tree");
            // Active or not yet: the watchers may have reported the variation variables before "tree".
            Assert.Matches(@"MainBlock \(variation 0, active (True|False), ds1006\(\)://Model Root/CAN/variation\)", output);
            Assert.Contains("[2] Counter = 2", output);
            Assert.Matches(@"LIN1 \(variation 1, active (True|False), ds1006\(\)://Model Root/LIN/LIN1/ActiveVariation\)", output);
            Assert.Contains("CC1", output);
            // The exact indentation and line break check that Ethernet1 is listed as a child of
            // the Ethernet hardware.
            Assert.Contains("    Ethernet (Ethernet)" + Environment.NewLine + "      Ethernet1", output);
        }

        [Fact]
        public void SelectingADataSourceWritesItThroughTheValueAccess()
        {
            // "select 2" picks the entry shown as [2] Counter in the tree output, and its value
            // then reads back as 2 at SwitchPath.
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
            // Requests free raw messages on Model Root/CAN, releases one, then queries the
            // platform.
            string output = Run("frm Model Root/CAN 3", "release", "platform");
            Assert.Contains("allocated \"Model Root\"/\"CAN\"/\"RT\"/\"FreeRawMessages\"/\"FRM2\"", output);
            Assert.Contains("no free raw message left", output);
            Assert.Contains("released \"Model Root\"/\"CAN\"/\"RT\"/\"FreeRawMessages\"/\"FRM1\": True", output);
            Assert.Contains("platforms: ds1006; board: ds1006; sampling rate: 0.001; running: True; animation running: False", output);
            Assert.Contains("node MASTER: board DS1006", output);
        }

        [Fact]
        public void LoggerAndReplayThroughTheirDialogs()
        {
            // A unique name in the temp folder; the same file name is reused below to derive the
            // replay file's name.
            string log = Path.Combine(Path.GetTempPath(), "hostreplay" + Guid.NewGuid().ToString("N") + ".csv");
            // One frame on channel 1 and one on channel 2; the filter dialog below is expected to
            // list 0x200 under Controller 2.
            File.WriteAllText(log, "Time,Channel,Identifier,Direction,DLC,Data\n0.010,1,0x100,Rx,2,01 02\n0.020,2,0x200,Tx,1,FF\n");
            // Each dialog sequence ends with null, so the host has finished one step before the
            // next command arrives.
            string output = Run(
                "logger add Controller1", "set txtLoggerName Engine", "click btnOK", null,
                "logger edit Engine", "show", "click Cancel", null,
                "replay add Controller1 " + log, "replay activate Replay1_Controller1",
                "replay filter Replay1_Controller1", "show", "click btnOk", null,
                "logger remove Engine", "click Yes", null);

            // The new logger's default file is Logger1_Controller1.asc, set to append, with 60 s,
            // OriginalTimes, no bus statistics and active.
            Assert.Contains(Path.DirectorySeparatorChar + "Logger1_Controller1.asc, append, 60 s, OriginalTimes, bus statistics False, active True", output);
            Assert.Contains("logger Engine on Controller1: ", output);
            Assert.Contains("dialog Edit Logger: Engine", output);
            Assert.Contains("  cmbLogfileFormat = ASCII log", output);
            // The replay file sits in the log's folder, and its name is the replay's name followed
            // by the log's file name, for example Replay1_Controller1hostreplayX.csv.
            Assert.Contains($"replay Replay1_Controller1 on Controller1: {log} section 0, active True, replay file {Path.Combine(Path.GetDirectoryName(log), "Replay1_Controller1" + Path.GetFileName(log))}", output);
            Assert.Contains("dialog Add Filter: Controller1", output);
            Assert.Contains("      Controller 2" + Environment.NewLine + "        0x200", output);
            // After the filter dialog is confirmed, the replay is listed under Filter1_Controller1
            // and is inactive.
            Assert.Contains($"replay Replay1_Controller1 on Filter1_Controller1: {log} section 0, active False", output);
            // Listed after each of the five commands before the removal, and not after it.
            Assert.Equal(5, output.Split(new[] { "logger Engine on" }, StringSplitOptions.None).Length - 1);
        }
    }
}
