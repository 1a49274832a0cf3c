// The example host's monitor and filter commands (see README): add, edit, rename, remove and
// start/stop monitors and monitoring filters on a hardware, controller or filter, through the
// plug-in's dialogs, which the lines that follow answer (Dialogs).
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;

namespace HostExample
{
    public static class UserObjectCommands
    {
        private static BusConfiguration joined;

        /// <summary>
        /// monitor|filter add &lt;owner&gt;, edit &lt;name&gt;, rename &lt;name&gt; &lt;new name&gt;, remove &lt;name&gt;; monitor start|stop &lt;name&gt;.
        /// </summary>
        public static void Run(BusConfiguration configuration, string[] words)
        {
            Join(configuration);
            bool monitor = words[0] == "monitor";
            object target = Find(configuration, words[2]);
            switch (words[1])
            {
                case "add" when target is IBnObject owner:
                    ProtocolType protocol = owner is IMonitoringFilter filter ? filter.ProtocolType : (owner as IHardwareInternal ?? owner.GetParent<IHardwareInternal>()).HardwareType;
                    object added = monitor ? (object)((Monitors)((IMonitorSupport)owner).Monitors).StartAddWizard(protocol) : ((MonitoringFilters)((IMonitoringFilterSupport)owner).Filters).StartAddWizard(protocol);
                    Console.WriteLine(added != null && Find(configuration, ((IBnNamedObject)added).Name) != null ? "added " + Describe(added) : "not added");
                    break;
                case "edit" when target is Monitor || target is MonitoringFilter:
                    if (target is Monitor edited) edited.StartEditWizard(); else ((MonitoringFilter)target).StartEditWizard();
                    Console.WriteLine(Describe(target));
                    break;
                case "rename" when target != null && words.Length > 3:
                    try
                    {
                        ((IBnNamedObject)target).Name = string.Join(" ", words.Skip(3));
                    }
                    catch (ArgumentException error)
                    {
                        Console.WriteLine("refused: " + error.Message);
                    }
                    Console.WriteLine(Describe(target));
                    break;
                case "remove" when target is IMonitor || target is IMonitoringFilter:
                    object parent = ((IBnObject)target).Parent;
                    bool removed = target is IMonitor removedMonitor ? ((Monitors)((IMonitorSupport)parent).Monitors).Remove(removedMonitor) : ((MonitoringFilters)((IMonitoringFilterSupport)parent).Filters).Remove((IMonitoringFilter)target);
                    Console.WriteLine(removed ? "removed" : "not removed");
                    break;
                case "start" when target is IMonitor:
                case "stop" when target is IMonitor:
                    ((IMonitor)target).IsMonitoring = words[1] == "start";
                    Console.WriteLine(Describe(target));
                    break;
                default:
                    Console.WriteLine("unknown command or name");
                    break;
            }
        }

        /// <summary>
        /// Prints the plug-in's object model events, once.
        /// </summary>
        private static void Join(BusConfiguration configuration)
        {
            if (joined == configuration)
            {
                return;
            }
            joined = configuration;
            configuration.ObjectModelEvents.ObjectAdded += (s, e) => Console.WriteLine("event: added");
            configuration.ObjectModelEvents.ObjectDeleted += (s, e) => Console.WriteLine("event: deleted");
            configuration.ObjectModelEvents.ObjectPropertyChanged += (s, e) => Console.WriteLine("event: changed");
        }

        /// <summary>
        /// A hardware, controller, monitor or filter of the configuration by its name.
        /// </summary>
        private static object Find(BusConfiguration configuration, string name)
        {
            var objects = new List<object>();
            foreach (IHardware hardware in configuration.Processors.Cast<IProcessor>().SelectMany(p => p.Hardwares.Cast<IHardware>()))
            {
                foreach (object owner in new object[] { hardware }.Concat(hardware.Controllers.Cast<object>()))
                {
                    objects.Add(owner);
                    IEnumerable<IMonitoringFilter> filters = (owner as IMonitoringFilterSupport)?.Filters ?? Enumerable.Empty<IMonitoringFilter>();
                    objects.AddRange(filters);
                    objects.AddRange(filters.SelectMany(f => f.Monitors));
                    objects.AddRange((owner as IMonitorSupport)?.Monitors ?? Enumerable.Empty<IMonitor>());
                }
            }
            return objects.FirstOrDefault(o => ((IBnNamedObject)o).Name == name);
        }

        private static string Describe(object userObject)
        {
            switch (userObject)
            {
                case IMonitor monitor:
                    IHostMonitoringOptions options = monitor.HostMonitoringOptions;
                    return $"{monitor.Name} on {((IBnNamedObject)monitor.Parent).Name}: update rate {options.UpdateRate}, ring buffer {options.RingBufferSize} {options.RingBufferMode}, monitoring {monitor.IsMonitoring}";
                case IMonitoringFilter filter:
                    IEnumerable<string> conditions = filter.FilterConditions.Cast<IFilterCondition>().Select(c =>
                        $"{c.Behavior} {c.Direction} {(c.FrameId != int.MaxValue ? "id " + c.FrameId : c.FrameMinId != int.MaxValue ? $"ids {c.FrameMinId}-{c.FrameMaxId}" : "node " + c.NetworkNodeName)}");
                    return $"{filter.Name} on {((IBnNamedObject)filter.Parent).Name}: {string.Join("; ", conditions)}";
            }
            return ((IBnNamedObject)userObject).Name;
        }
    }
}
