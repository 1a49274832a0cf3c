using System;
using System.Collections.Generic;
using System.IO;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// A log file opened for reading (made by LogFileHelper.CreateReadCookie: sections, bus type,
    /// CAN FD frames) or for writing (checked when made). Faults set State to Error, LastError and
    /// a message in ErrorMessages.
    /// </summary>
    public class LogFileCookie
    {
        private const string PcapngExtension = ".pcapng";
        private const uint PcapngSectionHeaderBlock = 0x0A0D0D0A;

        private readonly List<LogFileSectionInfo> sectionInfos = new List<LogFileSectionInfo>();

        public enum LogFileCookieStateEnum
        {
            Ok,
            Error
        }

        public enum LogFileCookieErrorEnum
        {
            None,
            FolderNotFound,
            FileNotFound,
            FileExists,
            FileIsReadOnly,
            AccessToFileIsDenied,
            InvalidFormat,
            SectionNotFound
        }

        /// <summary>
        /// A cookie for writing <paramref name="logFilePath"/> in the given version (Version10 is the
        /// only one). The folder must exist; an existing file must be writable, and is only taken
        /// with <paramref name="append"/>.
        /// </summary>
        public LogFileCookie(string logFilePath, bool append, LogFileVersion version, LogFileBusType busType)
        {
            LogFilePath = logFilePath;
            Append = append;
            BusType = busType;
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(logFilePath))))
                {
                    SetError(LogFileCookieErrorEnum.FolderNotFound, "The folder of " + logFilePath + " does not exist.");
                }
                else if (File.Exists(logFilePath) && (File.GetAttributes(logFilePath) & FileAttributes.ReadOnly) != 0)
                {
                    SetError(LogFileCookieErrorEnum.FileIsReadOnly, "The file " + logFilePath + " is read-only.");
                }
                else if (File.Exists(logFilePath) && !append)
                {
                    SetError(LogFileCookieErrorEnum.FileExists, "The file " + logFilePath + " exists already.");
                }
                else if (File.Exists(logFilePath))
                {
                    new FileStream(logFilePath, FileMode.Append, FileAccess.Write).Dispose();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                SetError(LogFileCookieErrorEnum.AccessToFileIsDenied, ex.Message);
            }
        }

        /// <summary>
        /// A cookie for reading <paramref name="logFilePath"/>: a CSV, ASC or MF4 log is read
        /// through for its sections; a pcapng file is only checked for its first block.
        /// </summary>
        internal LogFileCookie(string logFilePath)
        {
            LogFilePath = logFilePath;
            BusType = LogFileBusType.CAN;
            try
            {
                string extension = Path.GetExtension(logFilePath).ToLowerInvariant();
                if (!File.Exists(logFilePath))
                {
                    SetError(LogFileCookieErrorEnum.FileNotFound, "The log file " + logFilePath + " does not exist.");
                }
                else if (extension == ".csv" || extension == ".asc" || extension == ".mf4")
                {
                    foreach (CANLINLogFileLine line in LogFileReader.ReadLines(logFilePath, sectionInfos))
                    {
                        HasCANFDFrames |= line.IsCanFd;
                    }
                }
                else if (extension == PcapngExtension)
                {
                    BusType = LogFileBusType.Ethernet;
                    using (var reader = new BinaryReader(File.OpenRead(logFilePath)))
                    {
                        if (reader.BaseStream.Length < 4 || reader.ReadUInt32() != PcapngSectionHeaderBlock)
                        {
                            SetError(LogFileCookieErrorEnum.InvalidFormat, logFilePath + " is no pcapng file.");
                        }
                    }
                }
                else
                {
                    SetError(LogFileCookieErrorEnum.InvalidFormat, "Log files of the type " + extension + " cannot be read.");
                }
            }
            catch (FormatException ex)
            {
                sectionInfos.Clear();
                SetError(LogFileCookieErrorEnum.InvalidFormat, ex.Message);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                sectionInfos.Clear();
                SetError(LogFileCookieErrorEnum.AccessToFileIsDenied, ex.Message);
            }
        }

        public string LogFilePath { get; }

        public LogFileBusType BusType { get; }

        public LogFileCookieStateEnum State { get; private set; }

        public LogFileCookieErrorEnum LastError { get; private set; }

        public List<string> ErrorMessages { get; } = new List<string>();

        public int NumSections
        {
            get { return sectionInfos.Count; }
        }

        /// <summary>
        /// Date and time of each section, by section index from 0.
        /// </summary>
        public IReadOnlyList<LogFileSectionInfo> SectionInfos
        {
            get { return sectionInfos; }
        }

        /// <summary>
        /// True when the file read, or the frames written, hold CAN FD frames.
        /// </summary>
        public bool HasCANFDFrames { get; internal set; }

        internal bool Append { get; }

        internal void SetError(LogFileCookieErrorEnum error, string message)
        {
            State = LogFileCookieStateEnum.Error;
            LastError = error;
            ErrorMessages.Add(message);
        }
    }
}
