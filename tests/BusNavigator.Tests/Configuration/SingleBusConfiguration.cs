using System;
using System.IO;
using torneTec.BusNavigator.BusConfigurationDocument;

namespace BusNavigator.Tests.Configuration
{
    internal static class SingleBusConfiguration
    {
        /// <summary>
        /// A bus configuration whose one processor has one configuration of the bus type, read from
        /// busFile beside the base configuration in a new folder; busText, if given, is written there.
        /// </summary>
        public static BusConfiguration Load(string name, string busType, string busFile, string busText = null)
        {
            string folder = Path.Combine(Path.GetTempPath(), "bn-" + name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            if (busText != null)
            {
                File.WriteAllText(Path.Combine(folder, busFile), busText);
            }
            string file = Path.Combine(folder, "base.xml");
            File.WriteAllText(file,
                "<BNVBaseConfig MainPlatformName=\"ds1006\" MainPlatformDisplayName=\"DS1006\" DestinationPath=\".\" DestinationFileName=\"" + name + ".bnv\">" +
                "<Processor ID=\"[1]\" PlatformName=\"ds1006\" PlatformDisplayName=\"DS1006\" ServiceId=\"1\" ApplicationProcessName=\"" + name + "\" ModelName=\"Model Root\" isMaster=\"true\">" +
                "<Configuration BusType=\"" + busType + "\" SourcePath=\"\" SourceFileName=\"" + busFile + "\" /></Processor></BNVBaseConfig>");
            return new BusConfiguration(null, file);
        }
    }
}
