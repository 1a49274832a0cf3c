// The example host's commands on loggers and replays (see README): add, edit and remove them
// through the plug-in's dialogs, activate a replay.
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace HostExample
{
    public static class LogReplayCommands
    {
        /// <summary>
        /// logger add &lt;hardware or controller&gt; | logger edit|remove &lt;logger&gt; |
        /// replay add &lt;controller&gt; &lt;log file&gt; | replay filter|activate|remove &lt;replay&gt;.
        /// </summary>
        public static void Run(BusConfiguration configuration, string[] words)
        {
            string name = words.Length > 2 ? words[2] : string.Empty;
            IBnNamedObject found = Objects(configuration).FirstOrDefault(o => o.Name == name);
            IHardwareInternal hardware = (found as IHardwareInternal) ?? (found as IBnObject)?.Parent as IHardwareInternal;
            switch (found == null ? null : words[0] + " " + words[1])
            {
                case "logger add" when Loggings(found) != null && hardware != null:
                    ((ILoggingsInternal)Loggings(found)).StartAddWizard(hardware.HardwareType);
                    break;
                case "logger edit" when found is ILogging logging:
                    ((ILoggingInternal)logging).StartEditWizard();
                    break;
                case "logger remove" when found is ILogging logging:
                    Loggings(logging.Parent).Remove(logging);
                    break;
                case "replay add" when Replays(found) != null && hardware != null && words.Length > 3:
                    Replays(found).Add(hardware.HardwareType).LogFileFullPath = string.Join(" ", words.Skip(3));
                    break;
                case "replay filter" when found is Replay replay:
                    replay.StartAddFilterWizard();
                    break;
                case "replay activate" when found is IReplay replay:
                    replay.Active = true;
                    break;
                case "replay remove" when found is IReplay replay:
                    Replays(replay.Parent).Remove(replay);
                    break;
                default:
                    Console.WriteLine($"no {string.Join(" ", words)}");
                    return;
            }
            foreach (ILogging item in Objects(configuration).OfType<ILogging>())
            {
                IHostLoggingOptions options = item.HostLoggingOptions;
                Console.WriteLine($"logger {item.Name} on {((IBnNamedObject)item.Parent).Name}: {options.LogFileFullPath}, {(options.OverwriteEnabled ? "overwrite" : "append")}, {(options.ContinuousLogging ? "continuous" : options.Duration + " s")}, {options.TimeAxis}, bus statistics {options.EnableBusStatistics}, active {item.Enabled}");
            }
            foreach (IReplay item in Objects(configuration).OfType<IReplay>())
            {
                Console.WriteLine($"replay {item.Name} on {((IBnNamedObject)item.Parent).Name}: {item.LogFileFullPath} section {item.ActiveSection}, active {item.Active}, replay file {((Replay)item).ReplayLogFileFullPath}");
            }
        }

        private static ILoggings Loggings(object owner) => (owner as ILoggerSupport)?.Loggings ?? (owner as IMonitoringFilter)?.Loggings;

        private static IReplays Replays(object owner) => (owner as IReplaySupport)?.Replays ?? (owner as IMonitoringFilter)?.Replays;

        /// <summary>
        /// Hardware, controllers, their filters, loggers and replays.
        /// </summary>
        private static IEnumerable<IBnNamedObject> Objects(BusConfiguration configuration)
        {
            foreach (IHardware hardware in configuration.Processors.SelectMany(p => p.Hardwares))
            {
                var owners = new List<object> { hardware };
                owners.AddRange(hardware.Controllers);
                owners.AddRange(owners.OfType<IMonitoringFilterSupport>().SelectMany(o => o.Filters).ToList());
                foreach (object owner in owners)
                {
                    yield return (IBnNamedObject)owner;
                    foreach (object user in (Loggings(owner) ?? Enumerable.Empty<object>()).Concat(Replays(owner) ?? Enumerable.Empty<object>()))
                    {
                        yield return (IBnNamedObject)user;
                    }
                }
            }
        }
    }
}
