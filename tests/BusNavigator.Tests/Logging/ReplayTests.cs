/*
 * Tests that replays added to the controllers of the loaded example configuration turn a CSV, ASC
 * or MF4 log into the file that activation prepares, refuse logs they cannot read, and are
 * filtered through the filter dialog built from the parsed log. Each test runs its body through
 * Sta.Run and builds a fresh UserObjects, which has its own temporary folder and records every
 * message in a MessageRecorder. Each test sets LogFileFullPath (and ActiveSection where needed)
 * before switching Active on, then reads the file named by the concrete Replay's
 * ReplayLogFileFullPath. The CsvLog and AscLog constants are the shared inputs, and Header is the
 * first line expected in every produced file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using Xunit;
using static BusNavigator.Tests.Logging.UserObjects;

namespace BusNavigator.Tests.Logging
{
    /// <summary>
    /// Replays on the controllers of the example configuration: the file that activation prepares,
    /// and the replay filter dialog built from the parsed log.
    /// </summary>
    public class ReplayTests
    {
        /// <summary>
        /// The column row that the CSV log starts with and that each converted replay file asserted
        /// below starts with as well.
        /// </summary>
        private const string Header = "Time,Channel,Identifier,Direction,DLC,Data";

        /// <summary>
        /// Two sections: the first holds one frame, the second holds three frames on channels 1 and
        /// 2, so choosing a section changes which frames reach the replay file.
        /// </summary>
        private const string CsvLog =
            Header + "\n" +
            "Section,1,2026-12-13,10:00:00\n" +
            "0.010,1,0x100,Rx,2,01 02\n" +
            "Section,2,2026-12-13,11:00:00\n" +
            "0.010,1,0x100,Rx,1,03\n" +
            "0.020,2,0x200,Tx,1,FF\n" +
            "0.030,1,0x101,Rx,1,05\n";

        /// <summary>
        /// One trigger block with two frames that both carry time 0.000000; the converted file
        /// asserted below shows the second one at 0.000100 and the bare identifiers 123 and 124 as
        /// 0x123 and 0x124.
        /// </summary>
        private const string AscLog =
            "date Sun Dec 13 10:00:00 am 2026\n" +
            "Begin Triggerblock Sun Dec 13 10:00:00 am 2026\n" +
            "   0.000000 1  123             Rx   d 1 01\n" +
            "   0.000000 1  124             Tx   d 1 02\n" +
            "End TriggerBlock\n";

        [Fact]
        public void ActivationPreparesTheReplayFile()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                // Controller uses Single, so it throws unless exactly one controller of the
                // configuration has this name.
                IController controller = objects.Controller("Controller1");

                // CAN: an intermediate file beside the log, in the current version, of the active
                // section only; deactivating deletes it.
                IReplay replay = controller.Replays.Add(ProtocolType.CAN);
                // The generated name joins a running replay number and the controller name, so the
                // first replay of Controller1 is Replay1_Controller1.
                Assert.Equal("Replay1_Controller1", replay.Name);
                replay.LogFileFullPath = objects.NewFile("run.csv", CsvLog);
                // The index is zero-based: 1 selects the second section, the one whose header
                // names 11:00:00.
                replay.ActiveSection = 1;
                replay.Active = true;
                string file = ((Replay)replay).ReplayLogFileFullPath;
                // The intermediate file sits in the log's folder, named as the replay name
                // followed by the log file name.
                Assert.Equal(Path.Combine(objects.Folder, "Replay1_Controller1run.csv"), file);
                // The chosen section is renumbered to 1 and keeps only its three frames, and times
                // are written with six decimals (0.010 becomes 0.010000).
                Assert.Equal(new[]
                {
                    Header, "Section,1,2026-12-13,11:00:00",
                    "0.010000,1,0x100,Rx,1,03", "0.020000,2,0x200,Tx,1,FF", "0.030000,1,0x101,Rx,1,05"
                }, File.ReadAllLines(file));
                replay.Active = false;
                // Deactivating a CAN replay deletes its intermediate file.
                Assert.False(File.Exists(file));

                // An ASC log is converted whole, into a CSV file (named in lower case); only one
                // replay of the controller is active. A name that is taken is refused.
                IReplay second = controller.Replays.Add(ProtocolType.CAN);
                // The comparison ignores case, so the first replay's name in lower case is still
                // taken.
                Assert.Throws<System.ArgumentException>(() => second.Name = "replay1_controller1");
                second.LogFileFullPath = objects.NewFile("run.asc", AscLog);
                replay.Active = true;
                // Activating the second replay of the same controller switches the first one off,
                // as the next assertion checks.
                second.Active = true;
                Assert.False(replay.Active);
                // The ASC file is converted whole into a lower-case CSV name, even though the
                // replay name is mixed case.
                Assert.Equal(new[] { Header, "Section,1,2026-12-13,10:00:00", "0.000000,1,0x123,Rx,1,01", "0.000100,1,0x124,Tx,1,02" },
                    File.ReadAllLines(Path.Combine(objects.Folder, "replay2_controller1run.csv")));

                // Online, a running replay starts the idle monitor, and stopping it stops the monitor.
                objects.Configuration.IsOnline.Value = true;
                // The monitor belongs to the same controller, and the configuration has just been
                // set online.
                IMonitor monitor = controller.Monitors.Add(ProtocolType.CAN);
                // Without this flag, running the replay is not expected to touch the monitor.
                second.StartMonitoringOnReplay = true;
                second.IsReplayRunning = true;
                Assert.True(monitor.IsMonitoring);
                second.IsReplayRunning = false;
                Assert.False(monitor.IsMonitoring);
                // Set back offline so the FlexRay part runs with the configuration offline.
                objects.Configuration.IsOnline.Value = false;

                // FlexRay replays from the log itself, which deactivating leaves in place.
                IReplay flexRay = objects.Controller("CC1").Replays.Add(ProtocolType.FlexRay);
                // Points at the run.csv written earlier in this test's folder.
                flexRay.LogFileFullPath = Path.Combine(objects.Folder, "run.csv");
                flexRay.Active = true;
                // For FlexRay the replay file is the log itself, with no intermediate copy.
                Assert.Equal(flexRay.LogFileFullPath, ((Replay)flexRay).ReplayLogFileFullPath);
                flexRay.Active = false;
                // Unlike the CAN case, deactivation leaves the file in place.
                Assert.True(File.Exists(flexRay.LogFileFullPath));
                // None of the steps above may show a message or write to the log view.
                Assert.Empty(objects.Messages.Shown);
                Assert.Empty(objects.Messages.LogView);
            });
        }

        [Fact]
        public void UnreadableLogIsNotActivated()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                IReplay replay = objects.Controller("Controller1").Replays.Add(ProtocolType.CAN);
                // A valid header followed by a second line that cannot be parsed as a frame.
                replay.LogFileFullPath = objects.NewFile("broken.csv", Header + "\nnot a frame\n");

                replay.Active = true;

                // A failed preparation leaves the replay inactive instead of throwing.
                Assert.False(replay.Active);
                Assert.Equal((int)CommonError.ReplayCreationError + " Replay1_Controller1, (Line 2 of " + replay.LogFileFullPath + " is no frame: not a frame).", Assert.Single(objects.Messages.Shown));
                Assert.Empty(objects.Messages.LogView);
            });
        }

        [Fact]
        public void Mf4LogIsConvertedWhole()
        {
            Sta.Run(() =>
            {
                // can.mf4: an unsorted data group in a DZ block, CAN_DataFrame records with their
                // data bytes in a VLSD channel group; fixed_hl.mf4 (../shared/mf4/make_mf4.py
                // fixed_hl.mf4 fixed hl): a sorted group in a DZ block of a DL list headed by an HL
                // block, the data bytes inside the records. Each file is one section.
                var objects = new UserObjects();
                // Copies an MF4 file from the LogFile folder next to the test binaries into the
                // temporary folder, adds a CAN replay on Controller1 and activates it; each call
                // adds a new replay, so the second call yields Replay2.
                System.Func<string, IReplay> activate = name =>
                {
                    File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "LogFile", name), Path.Combine(objects.Folder, name));
                    IReplay added = objects.Controller("Controller1").Replays.Add(ProtocolType.CAN);
                    added.LogFileFullPath = Path.Combine(objects.Folder, name);
                    added.Active = true;
                    return added;
                };

                IReplay replay = activate("can.mf4");
                string log = replay.LogFileFullPath;

                Assert.True(replay.Active);
                // The converted can.mf4 is flagged as a CAN FD replay file; its output includes a
                // frame with 12 data bytes.
                Assert.True(((Replay)replay).IsCanFdReplayFile);
                // An extended identifier is written with a trailing x (0x1ABCDEFx); the output
                // name is lower case with a csv extension.
                Assert.Equal(new[]
                {
                    Header, "Section,1,2026-12-13,10:00:00",
                    "0.010000,1,0x123,Rx,2,01 02", "0.020000,2,0x1ABCDEFx,Tx,8,11 12 13 14 15 16 17 18",
                    "0.030000,2,0xC8,Rx,12,00 01 02 03 04 05 06 07 08 09 0A 0B", "0.040000,1,0x100,Tx,1,FF"
                }, File.ReadAllLines(Path.Combine(objects.Folder, "replay1_controller1can.csv")));
                // Parsing groups identifiers per controller in ascending order: controller 1 logs
                // 0x123 before 0x100 but is listed as "100 123".
                Assert.Equal(new[] { "1: 100 123", "2: C8 1ABCDEF" }, new LogFileData().ParseLogFile(log, 0)
                    .Select(r => r.ControllerID + ": " + string.Join(" ", r.IDs.Select(f => f.Id.ToString("X")))));
                // The second file goes to a new replay on the same controller and must activate
                // without any message.
                Assert.True(activate("fixed_hl.mf4").Active);
                Assert.Equal(new[]
                {
                    Header, "Section,1,2026-12-13,10:30:00",
                    "0.010000,1,0x123,Rx,3,0A 0B 0C", "0.025000,2,0x1ABCDEFx,Tx,1,FF", "0.040000,1,0x200,Rx,8,01 02 03 04 05 06 07 08"
                }, File.ReadAllLines(Path.Combine(objects.Folder, "replay2_controller1fixed_hl.csv")));
                Assert.Empty(objects.Messages.Shown);
            });
        }

        [Fact]
        public void FileWithoutMdfIdBlockIsNotActivated()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                IReplay replay = objects.Controller("Controller1").Replays.Add(ProtocolType.CAN);
                // The file has an mf4 extension but holds CSV text, so the MDF identification
                // check refuses it.
                replay.LogFileFullPath = objects.NewFile("text.mf4", Header + "\n0.010,1,0x100,Rx,1,01\n");

                replay.Active = true;

                // As with an unreadable CSV, the replay stays inactive and exactly one message is
                // shown.
                Assert.False(replay.Active);
                Assert.Equal((int)CommonError.ReplayCreationError + " Replay1_Controller1, (" + replay.LogFileFullPath + " is no MDF 4 file.).", Assert.Single(objects.Messages.Shown));
            });
        }

        [Fact]
        public void FilterDialogFromTheParsedLogFiltersTheReplayFile()
        {
            Sta.Run(() =>
            {
                var objects = new UserObjects();
                IController controller = objects.Controller("Controller1");
                IReplay replay = controller.Replays.Add(ProtocolType.CAN);
                replay.LogFileFullPath = objects.NewFile("run.csv", CsvLog);
                // The replay is not activated here; the dialog builds its tree from the log's
                // active section alone.
                replay.ActiveSection = 1;

                // The tree holds the controllers of the active section with their frames; OK adds
                // the filter to the controller and moves the replay into it.
                WithDialog(((Replay)replay).StartAddFilterWizard, form =>
                {
                    Assert.Equal("Add Filter: Controller1", form.Text);
                    // Looks up the child keyed "Nodes" under the first root; the list of
                    // controllers is expected there.
                    TreeNode nodes = Get<TreeView>(form, "treeFilterView").Nodes[0].Nodes["Nodes"];
                    // Controller 2 appears only because section 2 holds a frame on channel 2;
                    // section 1 has none.
                    Assert.Equal(new[] { "Controller 1: 0x100 0x101", "Controller 2: 0x200" },
                        nodes.Nodes.Cast<TreeNode>().Select(n => n.Text + ": " + string.Join(" ", n.Nodes.Cast<TreeNode>().Select(f => f.Text))));
                    // A range dropped below the rows adds no row and throws nothing.
                    var grid = Get<DataGridView>(form, "dgvFilterSettings");
                    int rows = grid.RowCount;
                    // The drop point lies far below the grid's rows; OnDragDrop is protected on
                    // Control, so it is invoked through reflection.
                    var drop = new DragEventArgs(new DataObject("Range"), 0, 100000, 100000, DragDropEffects.All, DragDropEffects.All);
                    typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { drop });
                    Assert.Equal(rows, grid.RowCount);
                    Get<Button>(form, "btnOk").PerformClick();
                });
                // Confirming the dialog creates the controller's single filter and moves the
                // replay from the controller's list into the filter.
                IMonitoringFilter filter = controller.Filters.Single();
                Assert.Empty(controller.Replays);
                Assert.Same(replay, filter.Replays.Single());
                Assert.Same(filter, ((IBnObject)replay).Parent);
                ((IBnNamedObject)replay).Name = "Filtered";
                Assert.Equal("Filtered", ((IBnNamedObject)replay).Name);

                // With a frame condition the replay file holds the frames that pass it.
                filter.FilterConditions.AddFrameDataCondition(1, 0x100, true, true, true);
                // Activation now writes only the frames that pass the condition: of the section's
                // three frames, only 0x100 on channel 1 remains.
                replay.Active = true;
                Assert.Equal(new[] { Header, "Section,1,2026-12-13,11:00:00", "0.010000,1,0x100,Rx,1,03" },
                    File.ReadAllLines(((Replay)replay).ReplayLogFileFullPath));
                Assert.Empty(objects.Messages.Shown);
                Assert.Empty(objects.Messages.LogView);
            });
        }
    }
}
