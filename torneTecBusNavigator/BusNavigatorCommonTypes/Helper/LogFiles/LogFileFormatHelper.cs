using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Helper.LogFiles
{
    /// <summary>
    /// The log file formats of one bus type, in the order of the logger dialog's format list (the
    /// first one is the default), with index lookups and file dialog filters.
    /// </summary>
    public class LogFileFormatHelper
    {
        private readonly List<LogFileTypeDescriptor> formats;

        public LogFileFormatHelper(BusType busType)
        {
            formats = GetFormats(busType).Select(extension => SupportedLogFileTypesDictionary[extension]).ToList();
        }

        public static IReadOnlyDictionary<LogFileExtension, LogFileTypeDescriptor> SupportedLogFileTypesDictionary { get; } =
            new Dictionary<LogFileExtension, LogFileTypeDescriptor>
            {
                { LogFileExtension.ASC, new LogFileTypeDescriptor(".asc", "ASCII log", true) },
                { LogFileExtension.Csv, new LogFileTypeDescriptor(".csv", "CSV log", false) },
                { LogFileExtension.MF4, new LogFileTypeDescriptor(".mf4", "Measurement data format 4", false) },
                { LogFileExtension.PCAPNG, new LogFileTypeDescriptor(".pcapng", "Packet capture (next generation)", false) },
                { LogFileExtension.CanTrc, new LogFileTypeDescriptor(".trc", "CAN trace", true) },
                { LogFileExtension.BlfCan, new LogFileTypeDescriptor(".blf", "Binary log", false) }
            };

        /// <summary>
        /// The default extension of a bus type, for example ".asc" for CAN; empty for a bus type
        /// without log files.
        /// </summary>
        public static string GetDefaultExtensionByBusType(BusType busType)
        {
            LogFileExtension[] extensions = GetFormats(busType);
            return extensions.Length > 0 ? SupportedLogFileTypesDictionary[extensions[0]].Extension : string.Empty;
        }

        public IEnumerable<string> GetExtensions()
        {
            return formats.Select(format => format.Extension);
        }

        public IReadOnlyList<string> GetFormatDescriptions()
        {
            return formats.Select(format => format.Description).ToList().AsReadOnly();
        }

        /// <summary>
        /// The file dialog filter of all formats, in list order.
        /// </summary>
        public string GetFilters()
        {
            return string.Join("|", formats.Select(format => format.Filter));
        }

        public LogFileTypeDescriptor GetFormatByIndex(int index)
        {
            return formats[index];
        }

        /// <summary>
        /// The list index of the extension (any case), -1 when the bus type lacks it.
        /// </summary>
        public int GetIndexByExtension(string extension)
        {
            return formats.FindIndex(format => format.Extension.Equals(extension, StringComparison.OrdinalIgnoreCase));
        }

        public bool IsValidExtension(string extension)
        {
            return GetIndexByExtension(extension) >= 0;
        }

        /// <summary>
        /// Whether a logger may choose the time axis of the format; the others log absolute and
        /// relative time.
        /// </summary>
        public bool SupportsTimeAxisSelection(string extension)
        {
            int index = GetIndexByExtension(extension);
            return index >= 0 && formats[index].SupportsTimeAxisSelection;
        }

        private static LogFileExtension[] GetFormats(BusType busType)
        {
            switch (busType)
            {
                case BusType.CAN:
                    return new[] { LogFileExtension.ASC, LogFileExtension.Csv, LogFileExtension.MF4, LogFileExtension.CanTrc, LogFileExtension.BlfCan };
                case BusType.LIN:
                    return new[] { LogFileExtension.ASC, LogFileExtension.Csv, LogFileExtension.MF4 };
                case BusType.FlexRay:
                    return new[] { LogFileExtension.ASC, LogFileExtension.Csv };
                case BusType.Ethernet:
                    return new[] { LogFileExtension.PCAPNG };
                case BusType.ARINC429:
                    return new[] { LogFileExtension.BlfCan };
                default:
                    return new LogFileExtension[0];
            }
        }
    }
}
