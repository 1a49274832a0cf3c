/*
 * Checks LogFileData and LogFileHelper on small CSV and ASC logs written into a temp folder that
 * each test instance creates for itself. The tests cover section listing, distinct frames per
 * controller, conversion of a whole file or of one section to the Version10 CSV format, filtered
 * replay files, and the error states of read and write cookies. A read cookie comes from
 * CreateReadCookie, and a write cookie either from CreateWriteCookie or from the constructor with
 * Version10. The conversion and filter methods take a read cookie as source and a write cookie as
 * destination, and an error is shown through the cookie's State, LastError and ErrorMessages
 * rather than by throwing.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using Xunit;
using ErrorEnum = torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile.LogFileCookie.LogFileCookieErrorEnum;

namespace BusNavigator.Tests.LogFile
{
    public class LogFileTests
    {
        /// <summary>
        /// First line of every CSV log here and of every converted output file.
        /// </summary>
        private const string Header = "Time,Channel,Identifier,Direction,DLC,Data";

        /// <summary>
        /// Two sections, numbered 1 and 2 in the file: the first has a repeated 0x100 Rx frame and
        /// both directions of 0x101, a comment line comes before the second, and the second holds
        /// one 12-byte frame with an x-suffixed identifier.
        /// </summary>
        private const string CsvLog =
            Header + "\n" +
            "Section,1,2026-12-13,10:00:00\n" +
            "0.010,1,0x100,Rx,2,01 02\n" +
            "0.010,1,0x100,Rx,2,03 04\n" +
            "0.020,2,0x200,Tx,1,FF\n" +
            "0.030,1,0x101,Rx,1,05\n" +
            "0.040,1,0x101,Tx,1,06\n" +
            "# comment\n" +
            "Section,2,2026-12-13,11:30:00\n" +
            "0.500,1,0x1ABCDEFx,Tx,12,00 01 02 03 04 05 06 07 08 09 0A 0B\n";

        /// <summary>
        /// ASC log with hexadecimal identifiers and absolute timestamps, holding one extended and
        /// one zero-length frame.
        /// </summary>
        private const string AscLog =
            "date Sun Dec 13 10:00:00 am 2026\n" +
            "base hex  timestamps absolute\n" +
            "Begin Triggerblock Sun Dec 13 10:00:00 am 2026\n" +
            "   0.000000 Start of measurement\n" +
            "   0.000000 1  123             Rx   d 2 01 02\n" +
            "   0.000000 1  1ABCDEFx        Tx   d 1 FF\n" +
            "   0.004000 2  123             Rx   d 0\n" +
            "End TriggerBlock\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; the folders
        /// are not removed.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "logfile" + Guid.NewGuid().ToString("N"));

        public LogFileTests()
        {
            Directory.CreateDirectory(folder);
        }

        private string NewFile(string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Settable filter condition used to feed controller and frame ranges, direction and
        /// behavior to the filtered replay.
        /// </summary>
        private class Condition : ILogFileFilterCondition
        {
            public int ControllerMaxId { get; set; }
            public int ControllerMinId { get; set; }
            public int FrameMaxId { get; set; }
            public int FrameMinId { get; set; }
            public Direction FrameDirection { get; set; }
            public FilterConditionBehavior FilterBehavior { get; set; }
        }

        [Fact]
        public void CsvSectionsAndDistinctFramesPerController()
        {
            string path = NewFile("run.csv", CsvLog);
            var data = new LogFileData { LogFilePath = path };

            var sections = data.GetSections();
            // SectionNumber is zero-based: the file's sections 1 and 2 come back as 0 and 1.
            Assert.Equal(new[] { "0 2026-12-13 10:00:00", "1 2026-12-13 11:30:00" }, sections.Select(s => s.SectionNumber + " " + s.Date + " " + s.Time));
            // True because of the 12-byte frame, even though that frame is in the second section.
            Assert.True(data.Cookie.HasCANFDFrames);
            // Section 0's frames grouped by controller, each identifier and direction listed once:
            // the repeated 0x100 Rx appears once, while 0x101 Rx and Tx are separate entries.
            var controllers = data.ParseLogFile(path, 0)
                .Select(r => r.ControllerID + ":" + string.Join(" ", r.IDs.Select(f => f.Id.ToString("X") + (f.Direction == 0 ? "r" : "t"))));
            Assert.Equal(new[] { "1:100r 101r 101t", "2:200t" }, controllers);
            Assert.Equal(2, LogFileHelper.LineIterator(data.Cookie, 0, 0.025).Count());
            // Index 2 is past the two sections, so no result is returned.
            Assert.Null(data.ParseLogFile(path, 2));
        }

        [Fact]
        public void ConversionToCurrentVersion()
        {
            LogFileCookie asc = LogFileHelper.CreateReadCookie(NewFile("run.asc", AscLog));
            // Destination cookie in the Version10 format with the source's bus type.
            var whole = new LogFileCookie(Path.Combine(folder, "whole.csv"), false, LogFileVersion.Version10, asc.BusType);
            Assert.True(LogFileHelper.LogFileToV10(asc, whole, true));
            Assert.False(whole.HasCANFDFrames);
            // Output uses six-decimal times, identifiers prefixed with 0x, the extended x suffix
            // kept, and an empty data field after the comma for DLC 0.
            Assert.Equal(new[]
            {
                Header, "Section,1,2026-12-13,10:00:00",
                "0.000000,1,0x123,Rx,2,01 02", "0.000100,1,0x1ABCDEFx,Tx,1,FF", "0.004000,2,0x123,Rx,0,"
            }, File.ReadAllLines(whole.LogFilePath));

            LogFileCookie csv = LogFileHelper.CreateReadCookie(NewFile("run.csv", CsvLog));
            var section = LogFileHelper.CreateWriteCookie(Path.Combine(folder, "section.csv"), false, csv.BusType, null);
            // Index 1 is the file's second section, which the output renumbers as Section,1.
            Assert.True(LogFileHelper.ConvertLogFileSectionToV10(csv, section, 1, false));
            Assert.True(section.HasCANFDFrames);
            Assert.Equal(new[] { Header, "Section,1,2026-12-13,11:30:00", "0.500000,1,0x1ABCDEFx,Tx,12,00 01 02 03 04 05 06 07 08 09 0A 0B" },
                File.ReadAllLines(section.LogFilePath));
            // Index 5 does not exist: the call returns false and records SectionNotFound on the
            // source cookie.
            Assert.False(LogFileHelper.ConvertLogFileSectionToV10(csv, whole, 5, false));
            Assert.Equal(ErrorEnum.SectionNotFound, csv.LastError);
        }

        [Fact]
        public void FilteredSingleSection()
        {
            LogFileCookie csv = LogFileHelper.CreateReadCookie(NewFile("run.csv", CsvLog));
            var dest = new LogFileCookie(Path.Combine(folder, "filtered.csv"), false, LogFileVersion.Version10, csv.BusType);
            // Together these pass only controller 1 frames from 0x100 to 0x1FF, minus 0x101 Tx;
            // the 0x200 frame of controller 2 matches no pass condition and is dropped, as the
            // expected lines show.
            var conditions = new[]
            {
                new Condition { ControllerMinId = 1, ControllerMaxId = 1, FrameMinId = 0x100, FrameMaxId = 0x1FF, FrameDirection = Direction.Rx_Tx, FilterBehavior = FilterConditionBehavior.Pass },
                new Condition { ControllerMinId = 1, ControllerMaxId = 1, FrameMinId = 0x101, FrameMaxId = 0x101, FrameDirection = Direction.Tx, FilterBehavior = FilterConditionBehavior.Block }
            };

            // Filters section 0 only, and the path of the file actually written comes back through
            // the out parameter.
            Assert.True(new LogFileData().GenerateFilteredReplayFile(csv, dest, conditions, 0, out string written));
            Assert.Equal(new[]
            {
                Header, "Section,1,2026-12-13,10:00:00",
                "0.010000,1,0x100,Rx,2,01 02", "0.010000,1,0x100,Rx,2,03 04", "0.030000,1,0x101,Rx,1,05"
            }, File.ReadAllLines(written));
        }

        [Fact]
        public void UnreadableFileIsInError()
        {
            LogFileCookie broken = LogFileHelper.CreateReadCookie(NewFile("broken.csv", Header + "\n0.010,1,0x100,Rx,2,01 02\nnot a frame\n"));
            Assert.Equal(LogFileCookie.LogFileCookieStateEnum.Error, broken.State);
            Assert.Equal(ErrorEnum.InvalidFormat, broken.LastError);
            Assert.Contains("Line 3", broken.ErrorMessages[0]);
            // An unreadable file reports no sections, LineIterator returns null, and conversion
            // fails without creating the destination file.
            Assert.Equal(0, broken.NumSections);
            Assert.Null(LogFileHelper.LineIterator(broken, 0, 0.0));
            var dest = new LogFileCookie(Path.Combine(folder, "out.csv"), false, LogFileVersion.Version10, LogFileBusType.CAN);
            Assert.False(LogFileHelper.LogFileToV10(broken, dest, false));
            Assert.False(File.Exists(dest.LogFilePath));

            Assert.Equal(ErrorEnum.FileNotFound, LogFileHelper.CreateReadCookie(Path.Combine(folder, "missing.asc")).LastError);
            // A missing file gives FileNotFound; a pcapng name whose content is plain text gives
            // InvalidFormat.
            Assert.Equal(ErrorEnum.InvalidFormat, LogFileHelper.CreateReadCookie(NewFile("run.pcapng", "text")).LastError);
        }

        [Fact]
        public void WriteCookieErrors()
        {
            string existing = NewFile("existing.csv", Header + "\n");
            string readOnly = NewFile("readonly.csv", Header + "\n");
            File.SetAttributes(readOnly, FileAttributes.ReadOnly);

            // The "no" subfolder does not exist, so the write cookie reports FolderNotFound.
            Assert.Equal(ErrorEnum.FolderNotFound, LogFileHelper.CreateWriteCookie(Path.Combine(folder, "no", "log.csv"), false, LogFileBusType.CAN, null).LastError);
            // Overwrite is allowed here, yet the read-only attribute still gives FileIsReadOnly.
            Assert.Equal(ErrorEnum.FileIsReadOnly, LogFileHelper.CreateWriteCookie(readOnly, true, LogFileBusType.CAN, null).LastError);
            // Without overwrite an existing file puts the cookie into the Error state with
            // FileExists; the same path with overwrite reports None.
            LogFileCookie exists = LogFileHelper.CreateWriteCookie(existing, false, LogFileBusType.CAN, null);
            Assert.Equal(ErrorEnum.FileExists, exists.LastError);
            Assert.Equal(LogFileCookie.LogFileCookieStateEnum.Error, exists.State);
            Assert.Equal(ErrorEnum.None, LogFileHelper.CreateWriteCookie(existing, true, LogFileBusType.CAN, null).LastError);
            // The read-only attribute is cleared again at the end of the test.
            File.SetAttributes(readOnly, FileAttributes.Normal);
        }
    }
}
