/*
 * Describes one gateway block's XML settings: Name and Version attributes, a TRCInfo element, and
 * five repeated element lists for controllers, main blocks, variables, ECU lists and filters. The
 * constructor creates TRCInfo and every list, so callers can add entries without checking for
 * null. Each list setter ignores null, so the lists stay non-null after any assignment. The
 * TRCInfo setter has no such guard and accepts null. The XmlElement and XmlAttribute strings, not
 * the property names, fix the element names in the XML.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Windows;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// CANMMGatewayBlockSettings class
    /// </summary>
    public class DSCANMMGatewayBlockSettings
    {
        #region Private variables

        private string name;
        private string version;

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        [XmlAttribute("Name")]
        public string Name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Gets or sets the Version
        /// </summary>
        [XmlAttribute("Version")]
        public string Version
        {
            set
            {
                version = value;
            }
            get
            {
                return version;
            }
        }

       
        /// <summary>
        /// Can be set to null, unlike the list fields, so readers of TRCInfo should allow for a
        /// missing value.
        /// </summary>
        private DsGatewayTRCInfo trcInfo;

        /// <summary>
        /// Gets or sets the Gateway TRC info
        /// </summary>
        [XmlElement("TRCInfo")]
        public DsGatewayTRCInfo TRCInfo
        {
            set
            {
                trcInfo = value;
            }
            get
            {
                return trcInfo;
            }
        }
        #endregion
        //Construtor

        public DSCANMMGatewayBlockSettings()
        {
            // Assigned through the property, which has no null check; the lists are assigned to
            // their fields directly.
            TRCInfo = new DsGatewayTRCInfo(); 
            gatewayCANMMControllerList = new List<DsGateWayCANMMController>();
            gatewayCANMMMainBlockList = new List<DsGateWayCANMMMainBlock>();
            variableList = new List<DsVariable>();
            listECUList = new List<DsECUList>();
            filterList = new List<DsGateWayFilter>();
        }

        #region Member Variable Declaration

        /// <summary>
        /// Backing fields for the repeated elements. All are created in the constructor and can be
        /// replaced only by non-null lists.
        /// </summary>
        private List<DsGateWayCANMMController> gatewayCANMMControllerList;
        private List<DsGateWayCANMMMainBlock> gatewayCANMMMainBlockList;
        private List<DsVariable> variableList;
        private List<DsECUList> listECUList;
        private List<DsGateWayFilter> filterList;


        #endregion

        #region Member Properties


        /// <summary>
        /// Gets or sets the CANMM gateway objcet
        /// </summary>
        [XmlElement("CANMMController")]
        public List<DsGateWayCANMMController> CANMMController
        {
            get
            {
                return gatewayCANMMControllerList;
            }
            set
            {
                // A null assignment is dropped and the previous list is kept. The other list
                // setters below use the same rule.
                if (value == null)
                {
                    return;
                }
                gatewayCANMMControllerList = value;
            }
        }

        /// <summary>
        /// Gets or sets the CANMM gateway objcet
        /// </summary>
        [XmlElement("CANMMMainBlock")]
        public List<DsGateWayCANMMMainBlock> CANMMMainBlock
        {
            // Returns the live list, so changes a caller makes to it change these settings
            // directly.
            get
            {
                return gatewayCANMMMainBlockList;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                gatewayCANMMMainBlockList = value;
            }
        }

        /// <summary>
        /// Gets or sets the Variables
        /// </summary>
        [XmlElement("Variable")]
        public List<DsVariable> Variable
        {
            get
            {
                return variableList;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                variableList = value;
            }
        }

        /// <summary>
        /// Contains the Ecu properties.
        /// </summary>
        [XmlElement("ECUList")]
        public List<DsECUList> ECUList
        {
            get
            {
                return listECUList;
            }
            // Same null rule as the other lists, so ECUList is never null after construction.
            set
            {
                if (value == null)
                {
                    return;
                }
                listECUList = value;
            }
        }

        /// <summary>
        /// Contains the Filter properties.
        /// </summary>
        [XmlElement("Filter")]
        public List<DsGateWayFilter> Filter
        {
            get
            {
                // Like every list here, an XmlElement list with no wrapper element: each
                // DsGateWayFilter is written as a sibling "Filter" element.
                return this.filterList;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                filterList = value;
            }
        }

        #endregion  //End of Member Property
    }
}
