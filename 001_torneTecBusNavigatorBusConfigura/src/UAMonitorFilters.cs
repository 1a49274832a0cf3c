/*
 * Holds the monitor filters and copies them into another container. CopyTo creates a new filter
 * for each source entry and hands its nested filter conditions, monitor and logging configs to
 * their own CopyTo methods.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class holds all MonitorFilters
    /// </summary>
    public class UAMonitorFilters
    {
        #region Member
        private List<UAMonitorFilter> m_UAMonitorFilter =
            new List<UAMonitorFilter>();
        #endregion
        #region Properties
        /// <summary>
        /// Gets the List of UAMonitorFilter
        /// </summary>
        [XmlElement("UAMonitorFilter", typeof(UAMonitorFilter))]
        public List<UAMonitorFilter> MonitorFilters
        {
            get
            {
                return m_UAMonitorFilter;
            }
        }
        #endregion

        /// <summary>
        /// Appends copies to the target and leaves its existing filters in place.
        /// </summary>
        public void CopyTo(UAMonitorFilters objectToCopy)
        {
            if (objectToCopy == null)
            {
                objectToCopy = new UAMonitorFilters();
            }
            foreach (UAMonitorFilter item in this.MonitorFilters)
            {
                // The new filter creates its own empty conditions, monitor and logging containers,
                // which the nested CopyTo calls fill.
                UAMonitorFilter monitorFilter = new UAMonitorFilter();

                monitorFilter.IsActive = item.IsActive;
                // The logging configs are appended into the new filter's own container, not shared
                // with the source.
                item.LoggingConfigs.CopyTo(monitorFilter.LoggingConfigs);

                monitorFilter.Name = item.Name;
                monitorFilter.ProtocolType = item.ProtocolType;
                item.UAFilterConditions.CopyTo(monitorFilter.UAFilterConditions);
                // This copies monitor fields into the new filter's existing UAMonitor instead of
                // replacing that object.
                item.UAMonitor.CopyTo(monitorFilter.UAMonitor);

                // The filter is added only after all its parts have been copied.
                objectToCopy.MonitorFilters.Add(monitorFilter);

            }

        }

    }
}
