using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// list holding all monitoring slots for a controller
    /// </summary>
    public class BusSystemControllerMonitoringSlots
    {
        /// <summary>
        /// Serialized as repeated MonitorSlots elements without a wrapper.
        /// </summary>
        private List<BusSystemControllerMonitoring> m_MonitoringSlotsList =
            new List<BusSystemControllerMonitoring>();
        /// <summary>
        /// default constructor, do nothing atm
        /// </summary>
        public BusSystemControllerMonitoringSlots()
        {
        }
        /// <summary>
        /// gets the list of monitoring slots
        /// </summary>
        [XmlElement("MonitorSlots")]
        public List<BusSystemControllerMonitoring> MonitoringSlots
        {
            // Null is ignored, so the list is never null once constructed.
            set
            {
                if (value == null)
                    return;
                this.m_MonitoringSlotsList = value;

            }
            get
            {
                return m_MonitoringSlotsList;
            }
        }
    }
}
