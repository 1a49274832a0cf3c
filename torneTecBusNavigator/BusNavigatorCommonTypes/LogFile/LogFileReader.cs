using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// Reads the frames of a CSV log (layout of the README: header, comment and section lines,
    /// one frame a line) or of an ASCII (.asc) log (date/base header, Begin Triggerblock, frame
    /// lines "time channel id Rx|Tx d dlc bytes"; other lines are skipped); an ASAM MDF 4 (.mf4)
    /// log is read by Mf4LogFileReader.
    /// </summary>
    internal static class LogFileReader
    {
        private static readonly char[] Blanks = { ' ', '\t' };
        private static readonly Regex AscDateLine = new Regex(@"^date\s+(.*)$", RegexOptions.IgnoreCase);
        private static readonly Regex AscTriggerblockLine = new Regex(@"^Begin\s+Triggerblock\s*(.*)$", RegexOptions.IgnoreCase);
        private static readonly string[] AscDateFormats =
        {
            "ddd MMM d hh:mm:ss.fff tt yyyy", "ddd MMM d HH:mm:ss.fff yyyy", "ddd MMM d hh:mm:ss tt yyyy", "ddd MMM d HH:mm:ss yyyy"
        };

        /// <summary>
        /// Yields the frames of the log in file order. Every section line (CSV "Section,...", ASC
        /// "Begin Triggerblock") adds to <paramref name="sections"/>; frames before the first one
        /// open a section without date and time (with the "date" header for ASC). A CSV line that
        /// is no frame throws a FormatException naming the line.
        /// </summary>
        internal static IEnumerable<CANLINLogFileLine> ReadLines(string path, List<LogFileSectionInfo> sections)
        {
            if (string.Equals(Path.GetExtension(path), ".mf4", StringComparison.OrdinalIgnoreCase))
            {
                foreach (CANLINLogFileLine frame in Mf4LogFileReader.ReadLines(path, sections))
                {
                    yield return frame;
                }
                yield break;
            }
            bool isAsc = string.Equals(Path.GetExtension(path), ".asc", StringComparison.OrdinalIgnoreCase);
            bool isHex = true;
            var header = new LogFileSectionInfo(string.Empty, string.Empty);
            int lineNumber = 0;
            foreach (string text in File.ReadLines(path))
            {
                lineNumber++;
                string line = text.Trim();
                CANLINLogFileLine frame;
                try
                {
                    frame = isAsc ? ParseAscLine(line, sections, ref isHex, ref header) : ParseCsvLine(line, sections);
                }
                catch (FormatException ex)
                {
                    throw new FormatException(string.Format(CultureInfo.InvariantCulture, "Line {0} of {1} {2}", lineNumber, path, ex.Message));
                }
                if (frame == null)
                {
                    continue;
                }
                if (sections.Count == 0)
                {
                    sections.Add(header);
                }
                frame.Section = sections.Count - 1;
                yield return frame;
            }
        }

        /// <summary>
        /// Null for a blank, comment, header or section line; throws for any other line that is no
        /// frame.
        /// </summary>
        private static CANLINLogFileLine ParseCsvLine(string line, List<LogFileSectionInfo> sections)
        {
            string[] parts = line.Split(',');
            string first = parts[0].Trim();
            if (line.Length == 0 || line.StartsWith("#") || first.Equals("Time", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (first.Equals("Section", StringComparison.OrdinalIgnoreCase))
            {
                sections.Add(new LogFileSectionInfo(Field(parts, 2), Field(parts, 3)));
                return null;
            }
            string identifier = parts.Length == 6 ? parts[2].Trim() : string.Empty;
            if (identifier.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                identifier = identifier.Substring(2);
            }
            CANLINLogFileLine frame = parts.Length == 6 ? ParseFrame(parts[0], parts[1], identifier, parts[3], parts[4], parts[5].Split(Blanks, StringSplitOptions.RemoveEmptyEntries), 0, true) : null;
            if (frame == null)
            {
                throw new FormatException("is no frame: " + line);
            }
            return frame;
        }

        private static CANLINLogFileLine ParseAscLine(string line, List<LogFileSectionInfo> sections, ref bool isHex, ref LogFileSectionInfo header)
        {
            Match match = AscDateLine.Match(line);
            if (match.Success)
            {
                header = ParseAscDate(match.Groups[1].Value);
                return null;
            }
            match = AscTriggerblockLine.Match(line);
            if (match.Success)
            {
                sections.Add(match.Groups[1].Value.Length > 0 ? ParseAscDate(match.Groups[1].Value) : header);
                return null;
            }
            string[] parts = line.Split(Blanks, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 1 && parts[0] == "base")
            {
                isHex = parts[1] != "dec";
                return null;
            }
            if (parts.Length < 6 || parts[4] != "d")
            {
                return null;
            }
            return ParseFrame(parts[0], parts[1], parts[2], parts[3], parts[5], parts, 6, isHex);
        }

        /// <summary>
        /// Builds a frame from the fields of a line; an identifier ending in "x" is extended. Returns
        /// null when a field does not parse or fewer bytes than the DLC follow.
        /// </summary>
        private static CANLINLogFileLine ParseFrame(string time, string channel, string identifier, string direction, string dlc, string[] bytes, int firstByte, bool isHex)
        {
            var frame = new CANLINLogFileLine();
            double timeValue;
            uint channelValue;
            int dlcValue, id;
            NumberStyles style = isHex ? NumberStyles.AllowHexSpecifier : NumberStyles.None;
            identifier = identifier.Trim();
            direction = direction.Trim();
            frame.IsExtended = identifier.EndsWith("x", StringComparison.OrdinalIgnoreCase);
            if (frame.IsExtended)
            {
                identifier = identifier.Substring(0, identifier.Length - 1);
            }
            if (!double.TryParse(time.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out timeValue) ||
                !uint.TryParse(channel.Trim(), out channelValue) ||
                !int.TryParse(identifier, style, CultureInfo.InvariantCulture, out id) ||
                !(direction.Equals("Rx", StringComparison.OrdinalIgnoreCase) || direction.Equals("Tx", StringComparison.OrdinalIgnoreCase)) ||
                !int.TryParse(dlc.Trim(), out dlcValue) || dlcValue < 0 || bytes.Length - firstByte < dlcValue)
            {
                return null;
            }
            var data = new byte[dlcValue];
            for (int i = 0; i < dlcValue; i++)
            {
                if (!byte.TryParse(bytes[firstByte + i], style, CultureInfo.InvariantCulture, out data[i]))
                {
                    return null;
                }
            }
            frame.Time = timeValue;
            frame.Channel = channelValue;
            frame.FrameID = id;
            frame.DirectionRx = direction.Equals("Rx", StringComparison.OrdinalIgnoreCase);
            frame.Dlc = dlcValue;
            frame.Data = data;
            return frame;
        }

        /// <summary>
        /// "Sun Dec 13 10:00:00.000 am 2026" gives "2026-12-13" and "10:00:00"; text in another
        /// form is kept whole as the date.
        /// </summary>
        private static LogFileSectionInfo ParseAscDate(string text)
        {
            DateTime value;
            if (DateTime.TryParseExact(text.Trim(), AscDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
            {
                return new LogFileSectionInfo(value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), value.ToString("HH:mm:ss", CultureInfo.InvariantCulture));
            }
            return new LogFileSectionInfo(text.Trim(), string.Empty);
        }

        private static string Field(string[] parts, int index)
        {
            return index < parts.Length ? parts[index].Trim() : string.Empty;
        }
    }
}
