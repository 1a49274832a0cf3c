/*
 * Holds the host-side settings of a monitor: ring buffer size and its full-buffer mode (Continuous
 * or Fixed), update rate, a string-to-string name resolution map, and whether J1939 PGNs are
 * resolved.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// The host-side options of a monitor.
    /// </summary>
    public interface IHostMonitoringOptions : IBnObject
    {
        double RingBufferSize { get; set; }

        int UpdateRate { get; set; }

        Dictionary<string, string> NameResolutionMap { get; set; }

        RingBufferMode RingBufferMode { get; set; }

        bool UseJ1939PGNResolving { get; set; }
    }
}
