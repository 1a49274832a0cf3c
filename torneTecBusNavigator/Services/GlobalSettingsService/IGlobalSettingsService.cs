using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.Services.GlobalSettingsService
{
    /// <summary>
    /// The user's settings that hold for all configurations.
    /// </summary>
    public interface IGlobalSettingsService
    {
        IMonitorDefaultSettings MonitorDefaultSettings { get; }

        /// <summary>
        /// The Ethernet capture filters that come with the program, as (name, expression).
        /// </summary>
        IEnumerable<Tuple<string, string>> PredefinedEthernetFilters { get; }

        /// <summary>
        /// The Ethernet capture filters of the user, as (name, expression); set replaces them all.
        /// </summary>
        IEnumerable<Tuple<string, string>> CustomEthernetFilters { get; set; }
    }
}
