/*
 * Defines the XML shape of a monitoring section. CANMonitoring holds a HostService string and a
 * CANMonitoringGeneric under the "Generic" element. That object holds CAMMonitorVariable entries
 * written as repeated "MonitorVar" elements, each with an "attName" attribute and a "TN" child
 * element. Constructors create the nested object and the list, so a new instance is ready for
 * AddData without null checks.
 */
using System.Collections.Generic;

using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// CANMonitorVariable
    /// </summary>
    public class CAMMonitorVariable
    {
        #region Private members

        /// <summary>
        /// Written as the "attName" attribute rather than a child element, so it sits on the
        /// MonitorVar tag itself.
        /// </summary>
        private string monitorVarName;
        private string traceName;

        #endregion

        /// <summary>
        /// MonitorVarName
        /// </summary>
        [XmlAttribute("attName")]
        public string MonitorVarName
        {
            set
            {
                monitorVarName = value;
            }
            get
            {
                return monitorVarName;
            }
        }

        /// <summary>
        /// TraceName
        /// </summary>
        [XmlElement("TN")]
        public string TraceName
        {
            set
            {
                traceName = value;
            }
            get
            {
                return traceName;
            }
        }
    }

    /// <summary>
    /// Contains the CANMonitoring and <see cref="CANMonitoringGeneric"/> object.
    /// </summary>
    public class CANMonitoring
    {
        #region Private members

        private string hostService;
        /// <summary>
        /// Can become null through the public setter, because unlike the list setter below it has
        /// no null guard.
        /// </summary>
        private CANMonitoringGeneric canMonnitorGeneric;
        #endregion

        /// <summary>
        /// Gets or sets the Host service.
        /// </summary>
        [XmlElement("HostService")]
        public string HostService
        {
            set
            {
                hostService = value;
            }
            get
            {
                return hostService;
            }
        }

        /// <summary>
        /// Create CANMonnitor Generic
        /// </summary>
        [XmlElement("Generic")]
        public CANMonitoringGeneric CANMonnitorGeneric
        {
            set
            {
                canMonnitorGeneric = value;
            }
            get
            {
                return canMonnitorGeneric;
            }
        }

        /// <summary>
        /// Creating the generic part here means CANMonnitorGeneric.AddData can be called straight
        /// after construction.
        /// </summary>
        public CANMonitoring()
        {
            CANMonnitorGeneric = new CANMonitoringGeneric();
        }

    }

    /// <summary>
    /// CANMonitorGeneric Class
    /// </summary>
    public class CANMonitoringGeneric
    {
        #region Private members
        /// <summary>
        /// Created by the constructor and never replaced with null, because the setter below
        /// rejects null.
        /// </summary>
        [XmlIgnore]
        private List<CAMMonitorVariable> canMonitorList;
        #endregion
        public CANMonitoringGeneric()
        {
            canMonitorList = new List<CAMMonitorVariable>();
        }

        /// <summary>
        /// Gets or sets the monitor variable collection
        /// </summary>
        [XmlElement("MonitorVar")]
        public List<CAMMonitorVariable> MonitorVarData
        {
            set
            {
                // A null assignment leaves the existing list in place, so readers of
                // MonitorVarData always get a list.
                if (value == null)
                {
                    return;
                }
                canMonitorList = value;
            }
            get
            {
                return canMonitorList;
            }
        }

        /// <summary>
        /// Add CAM monitor object to the Monitor variable list
        /// </summary>
        /// <param name="monitorVariable">Cam Monitor object</param>
        public void AddData(CAMMonitorVariable monitorVariable)
        {
            // Entries are appended in call order with no duplicate or null check, so the same
            // object can appear twice.
            if (canMonitorList != null)
            {
                canMonitorList.Add(monitorVariable);
            }
        }
    }
}
