/*
 * These tests drive the replay dialog's view model directly, without a window. Validation is read
 * through IDataErrorInfo indexers, sections come from the chosen log file, and CloseCommand writes
 * the entered values into the replay.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards.Replay.ViewModel;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.ReplayConfiguration
{
    public class ReplayConfigurationTests
    {
        /// <summary>
        /// A CSV log with two Section rows, each followed by one frame; each Section row becomes
        /// one "date time" entry of Sections.
        /// </summary>
        private const string TwoSections =
            "Time,Channel,Identifier,Direction,DLC,Data\n" +
            "Section,1,2026-12-13,10:00:00\n" +
            "0.010,1,0x100,Rx,2,01 02\n" +
            "Section,2,2026-12-13,11:30:00\n" +
            "0.500,1,0x101,Tx,1,FF\n";

        /// <summary>
        /// A replay added to the first CAN controller of the example configuration; messages go
        /// to the recorder.
        /// </summary>
        private static IReplay NewCanReplay(MessageRecorder recorder)
        {
            var configuration = new BusConfiguration(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example", "example.xml"));
            // Registers the recorder as the error message service, so any message the replay shows
            // or logs is captured and can be checked as empty.
            BusNavigatorServiceProvider.Register<IErrorMessageService>(recorder);
            // The first controller of the hardware named CAN in the single processor.
            IController controller = configuration.Processors.Single().Hardwares.First(h => h.Name == "CAN").Controllers.First();
            return ((IReplaySupport)controller).Replays.Add(ProtocolType.CAN);
        }

        [Fact]
        public void ReplayTakesItsLogFileAndKeepsPassesAndIntervalInRange()
        {
            // A new folder per run, so the log file and the unsupported file never collide with an
            // earlier run.
            string folder = Path.Combine(Path.GetTempPath(), "bn-replay-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string log = Path.Combine(folder, "two.csv");
            File.WriteAllText(log, TwoSections);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "no log");
            var recorder = new MessageRecorder();
            IReplay replay = NewCanReplay(recorder);

            // As the replay dialog creates it for a new replay, offline (cannot activate).
            var viewModel = new ReplayConfigurationViewModel(replay, false, true, DialogMode.Create);
            Assert.False(viewModel.IsActive);
            var errors = (IDataErrorInfo)viewModel;

            // Checked in order: an empty path first, then a missing file (its extension is valid),
            // then an existing file with an unsupported type.
            Assert.Equal("Choose the log file to replay.", errors["LogFilePath"]);
            viewModel.LogFilePath = Path.Combine(folder, "missing.csv");
            Assert.Equal("The log file does not exist.", errors["LogFilePath"]);
            viewModel.LogFilePath = Path.Combine(folder, "notes.txt");
            Assert.Equal("The file type is not supported. Supported types: *.csv, *.asc, *.mf4", errors["LogFilePath"]);
            viewModel.LogFilePath = log;
            // A valid entry yields an empty string, not null.
            Assert.Equal(string.Empty, errors["LogFilePath"]);
            Assert.Equal(new[] { "2026-12-13 10:00:00", "2026-12-13 11:30:00" }, viewModel.Sections);
            // Picks index 1 of Sections; the replay receives 1 unchanged, as checked below.
            viewModel.ActiveSection = 1;

            viewModel.SelectedOption = RepeatType.Pass;
            // The bad values are zero, a negative, one above the allowed maximum, and text that is
            // not a number.
            foreach (string bad in new[] { "0", "-2", "2147483647", "two" })
            {
                viewModel.Passes = bad;
                Assert.Equal("The number of passes must be between 1 and 2147483646.", errors["Passes"]);
                Assert.False(viewModel.IsValid);
            }
            // Leaving the option with a bad entry brings back the last valid one.
            viewModel.SelectedOption = RepeatType.Interval;
            // Switching the option away while Passes holds a bad entry restores the last valid
            // value, here the initial 1.
            Assert.Equal("1", viewModel.Passes);
            // The maximum is accepted and kept even though the Interval option is selected; the
            // replay stores both values.
            viewModel.Passes = "2147483646";
            Assert.Equal(string.Empty, errors["Passes"]);

            // "1e400" overflows a double and is refused like zero, a negative and text.
            foreach (string bad in new[] { "0", "-1", "1e400", "soon" })
            {
                viewModel.Interval = bad;
                Assert.Equal("The interval must be a number greater than 0.", errors["Interval"]);
            }
            viewModel.Interval = "0.25";
            Assert.Equal(string.Empty, errors["Interval"]);
            Assert.True(viewModel.IsValid);

            viewModel.StartMonitoringOnReplay = true;
            // With valid input, closing confirms the dialog and copies every field into the
            // replay.
            viewModel.CloseCommand.Execute(null);

            Assert.True(viewModel.DialogResult);
            Assert.EndsWith("two.csv", replay.LogFileFullPath);
            Assert.Equal(RepeatType.Interval, replay.RepeatType);
            Assert.Equal(0.25, replay.Duration);
            Assert.Equal(2147483646, replay.NumberOfPasses);
            Assert.Equal(1, replay.ActiveSection);
            Assert.True(replay.StartMonitoringOnReplay);
            // The view model was created for an offline dialog, so confirming does not activate
            // the replay.
            Assert.False(replay.Active);

            // Edited offline and confirmed, an active replay stays active.
            replay.Active = true;
            // Confirming an edit dialog leaves an already active replay active.
            new ReplayConfigurationViewModel(replay, false, true, DialogMode.Edit).CloseCommand.Execute(null);
            Assert.True(replay.Active);
            // No message box and no log view entry went through the recorder during the whole
            // sequence.
            Assert.Empty(recorder.Shown);
            Assert.Empty(recorder.LogView);
        }
    }
}
