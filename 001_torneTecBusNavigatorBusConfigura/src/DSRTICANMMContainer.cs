/*
 * Groups the CAN MM controllers, monitoring entries and gateway blocks read from repeated XML
 * elements, and lets callers find a controller by name. The constructor creates all three lists,
 * so the getters return empty lists before anything is assigned. The controller and gateway
 * setters ignore null and keep their current list, while the monitoring setter accepts null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSRTICANMMContainer
    {
        #region Variables

        /// <summary>
        /// CAN MM controller list
        /// </summary>
        private List<DSRTICANMMControllerSettings> controllerList;

        /// <summary>
        /// CAN monitoring function list
        /// </summary>
        private List<CANMonitoring> canMonitoringList;

        /// <summary>
        /// gateway settings list
        /// </summary>
        private List<DSCANMMGatewayBlockSettings> gateWayList;

        #endregion    

        #region Constructor

        public DSRTICANMMContainer()
        {           
            this.controllerList = new List<DSRTICANMMControllerSettings>();
            this.canMonitoringList = new List<CANMonitoring>();
            this.gateWayList = new List<DSCANMMGatewayBlockSettings>();
        }

        #endregion

        #region Public Properties        

        /// <summary>
        /// Returns Main block
        /// </summary>
        [XmlIgnore]
        public DSRTICANMMControllerSettings this[string a_varName]
        {
            // Scans the controllers in order and returns the first one whose Name matches,
            // ignoring case under the current culture; for example "can1" finds a controller named
            // "CAN1". Returns null when none match.
            get
            {
                foreach (DSRTICANMMControllerSettings controller in this.controllerList)
                {
                    if (string.Compare(controller.Name, a_varName, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                    {
                        return controller;
                    }
                }

                return null;
            }
        }


        [XmlElement("CANMonitoring")]
        public List<CANMonitoring> CANMonitoringList
        {
            get => canMonitoringList;

            // Unlike the other two list setters, this one stores null, so later reads of
            // CANMonitoringList can return null.
            set => canMonitoringList = value;
        }

        /// <summary>
        /// List of controllers
        /// </summary>
        [XmlElement("CANMMController")]
        public List<DSRTICANMMControllerSettings> CANMMControllerList
        {
            get => controllerList;

            set
            {
                // Null is ignored, so the list created by the constructor, or one assigned
                // earlier, is kept.
                if (value == null)
                {
                    return;
                }

                controllerList = value;
            }
        }

        [XmlElement("CANMMGatewayBlock")]
        public List<DSCANMMGatewayBlockSettings> CANMMGatewayBlockList
        {
            get => gateWayList;

            set
            {
                if (value == null)
                {
                    return;
                }

                gateWayList = value;
            }
        }
        #endregion
    }
}
