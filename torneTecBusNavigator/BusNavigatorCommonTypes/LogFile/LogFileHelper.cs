using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// Opens log files and converts them into the current version (Version10) of the program's
    /// own format: the CSV layout of the README, with a header line and a section line before the
    /// frames of each section.
    /// </summary>
    public static class LogFileHelper
    {
        /// <summary>
        /// Smallest time between two frames written with the inter-frame gap, in seconds.
        /// </summary>
        public const double InterFrameGap = 0.0001;

        private const string Header = "Time,Channel,Identifier,Direction,DLC,Data";

        public static LogFileCookie CreateReadCookie(string logFilePath)
        {
            return new LogFileCookie(logFilePath);
        }

        /// <summary>
        /// A cookie for writing; a null version means the current one.
        /// </summary>
        public static LogFileCookie CreateWriteCookie(string logFilePath, bool append, LogFileBusType busType, LogFileVersion? version)
        {
            return new LogFileCookie(logFilePath, append, version ?? LogFileVersion.Version10, busType);
        }

        /// <summary>
        /// The frames of one section (index from 0) at or after <paramref name="startTime"/>, read
        /// lazily; null for a cookie in error or a section the file lacks.
        /// </summary>
        public static IEnumerable<IGenericLogFileLineContainer> LineIterator(LogFileCookie cookie, int section, double startTime)
        {
            if (cookie.State == LogFileCookie.LogFileCookieStateEnum.Error || section < 0 || section >= cookie.NumSections)
            {
                return null;
            }
            return LogFileReader.ReadLines(cookie.LogFilePath, new List<LogFileSectionInfo>())
                .Where(line => line.Section == section && line.Time >= startTime);
        }

        /// <summary>
        /// Writes one section of the source into the destination.
        /// </summary>
        public static bool ConvertLogFileSectionToV10(LogFileCookie srcCookie, LogFileCookie destCookie, int section, bool didAddInterFrameGap)
        {
            return WriteV10(srcCookie, destCookie, section, didAddInterFrameGap, null);
        }

        /// <summary>
        /// Writes every section of the source into the destination.
        /// </summary>
        public static bool LogFileToV10(LogFileCookie srcCookie, LogFileCookie destCookie, bool didAddInterFrameGap)
        {
            return WriteV10(srcCookie, destCookie, null, didAddInterFrameGap, null);
        }

        /// <summary>
        /// Writes the frames of one section that pass the conditions: a frame is dropped when it
        /// matches a Block condition, and, when there are Pass conditions, kept only if it matches one
        /// of them.
        /// </summary>
        public static bool FilteredLogFileSingleSectionToV10(LogFileCookie srcCookie, LogFileCookie destCookie, int section, IEnumerable<ILogFileFilterCondition> filterConditions)
        {
            List<ILogFileFilterCondition> conditions = filterConditions.ToList();
            return WriteV10(srcCookie, destCookie, section, false, line =>
                !conditions.Any(c => c.FilterBehavior == FilterConditionBehavior.Block && Matches(c, line)) &&
                (conditions.All(c => c.FilterBehavior == FilterConditionBehavior.Block) ||
                 conditions.Any(c => c.FilterBehavior == FilterConditionBehavior.Pass && Matches(c, line))));
        }

        private static bool Matches(ILogFileFilterCondition condition, CANLINLogFileLine line)
        {
            return line.Channel >= condition.ControllerMinId && line.Channel <= condition.ControllerMaxId &&
                line.FrameID >= condition.FrameMinId && line.FrameID <= condition.FrameMaxId &&
                (condition.FrameDirection != Direction.Rx || line.DirectionRx) &&
                (condition.FrameDirection != Direction.Tx || !line.DirectionRx);
        }

        /// <summary>
        /// Writes the frames of one section (or of all for null) that pass <paramref name="filter"/>;
        /// with the gap, a frame follows the one before it in its section by at least InterFrameGap.
        /// Appending continues the section numbers of the file.
        /// </summary>
        private static bool WriteV10(LogFileCookie srcCookie, LogFileCookie destCookie, int? section, bool addInterFrameGap, Func<CANLINLogFileLine, bool> filter)
        {
            if (srcCookie.State == LogFileCookie.LogFileCookieStateEnum.Error || destCookie.State == LogFileCookie.LogFileCookieStateEnum.Error)
            {
                return false;
            }
            if (section < 0 || section >= srcCookie.NumSections)
            {
                srcCookie.SetError(LogFileCookie.LogFileCookieErrorEnum.SectionNotFound, srcCookie.LogFilePath + " has no section " + section + ".");
                return false;
            }
            int sectionNumber = destCookie.Append && File.Exists(destCookie.LogFilePath) ? new LogFileCookie(destCookie.LogFilePath).NumSections : 0;
            try
            {
                using (var writer = new StreamWriter(new FileStream(destCookie.LogFilePath, destCookie.Append ? FileMode.Append : FileMode.CreateNew, FileAccess.Write)))
                {
                    if (writer.BaseStream.Position == 0)
                    {
                        writer.WriteLine(Header);
                    }
                    int first = section ?? 0;
                    int last = section ?? srcCookie.NumSections - 1;
                    int written = first - 1;
                    double lastTime = 0;
                    foreach (CANLINLogFileLine line in LogFileReader.ReadLines(srcCookie.LogFilePath, new List<LogFileSectionInfo>()))
                    {
                        if (line.Section < first || line.Section > last || (filter != null && !filter(line)))
                        {
                            continue;
                        }
                        if (line.Section > written)
                        {
                            WriteSections(writer, srcCookie, written + 1, line.Section, ref sectionNumber);
                            written = line.Section;
                            lastTime = double.MinValue;
                        }
                        double time = addInterFrameGap ? Math.Max(line.Time, lastTime + InterFrameGap) : line.Time;
                        lastTime = time;
                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.000000},{1},0x{2:X}{3},{4},{5},{6}",
                            time, line.Channel, line.FrameID, line.IsExtended ? "x" : string.Empty, line.DirectionRx ? "Rx" : "Tx",
                            line.Dlc, string.Join(" ", line.Data.Select(b => b.ToString("X2")))));
                        destCookie.HasCANFDFrames |= line.IsCanFd;
                    }
                    WriteSections(writer, srcCookie, written + 1, last, ref sectionNumber);
                }
                return true;
            }
            catch (FormatException ex)
            {
                srcCookie.SetError(LogFileCookie.LogFileCookieErrorEnum.InvalidFormat, ex.Message);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                destCookie.SetError(LogFileCookie.LogFileCookieErrorEnum.AccessToFileIsDenied, ex.Message);
            }
            return false;
        }

        private static void WriteSections(StreamWriter writer, LogFileCookie srcCookie, int from, int to, ref int sectionNumber)
        {
            for (int section = from; section <= to; section++)
            {
                LogFileSectionInfo info = srcCookie.SectionInfos[section];
                writer.WriteLine("Section,{0},{1},{2}", ++sectionNumber, info.Date, info.Time);
            }
        }
    }
}
