using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using torneTec.BusNavigator.Services.GlobalSettingsService;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// The settings that hold for all bus configurations: the monitor defaults of each protocol
    /// (one active working column set each), the predefined Ethernet capture filters and the
    /// filters that the user saved.
    /// </summary>
    public class GlobalSettingsService : IGlobalSettingsService
    {
        public GlobalSettingsService()
        {
            var defaults = new MonitorDefaultSettings();
            foreach (ProtocolType protocol in new[] { ProtocolType.CAN, ProtocolType.CanFd, ProtocolType.LIN, ProtocolType.FlexRay, ProtocolType.Ethernet })
            {
                var columnSet = new ColumnSet { Name = "Default", Guid = Guid.NewGuid().ToString(), Columns = new List<IColumn>() };
                var setting = new MonitorDefaultSetting { ProtocolType = protocol, GuidOfActiveColumnSet = columnSet.Guid };
                setting.WorkingColumnSets.Add(columnSet);
                setting.FactoryDefaultColumnSets.Add((IColumnSet)columnSet.Clone());
                defaults.MonitoringViewSettings.Add(setting);
            }
            this.MonitorDefaultSettings = defaults;
            this.CustomEthernetFilters = new List<Tuple<string, string>>();
        }

        public IMonitorDefaultSettings MonitorDefaultSettings { get; }

        /// <summary>
        /// Name and capture filter expression of the filters that come with the program.
        /// </summary>
        public IEnumerable<Tuple<string, string>> PredefinedEthernetFilters { get; } = new[]
        {
            Tuple.Create("ARP", "arp"),
            Tuple.Create("IPv4", "ip"),
            Tuple.Create("IPv6", "ip6"),
            Tuple.Create("TCP", "tcp"),
            Tuple.Create("UDP", "udp"),
            Tuple.Create("ICMP", "icmp"),
            Tuple.Create("VLAN", "vlan"),
            Tuple.Create("Broadcast", "broadcast"),
        };

        public IEnumerable<Tuple<string, string>> CustomEthernetFilters { get; set; }
    }
}
