using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the LIN details class.
    /// </summary>
    public class BusSystemLINDetails
    {
        #region Properties

        /// <summary>
        /// This field is used to save the controllers
        /// </summary> 
        private List<BusSystemController> controllers = new List<BusSystemController>();

        /// <summary>
        /// Gets the controllers
        /// </summary>
        [XmlElement("Controller")]
        public List<BusSystemController> Controllers
        {

            get
            {
                return controllers;
            }
            set
            {
                // Null is ignored so Controllers is never null.
                if (value == null)
                { return; }
                controllers = value;
            }
        }

        private TORNETECBusSystemsLINMonitoring monitoring;
        /// <summary>
        /// Gets or sets the monitorings
        /// </summary>
        [XmlElement("Monitoring")]
        public TORNETECBusSystemsLINMonitoring Monitoring
        {
            get
            {
                return monitoring;
            }
            set
            {
                // Unlike the list setters here, which ignore null, this one throws, so
                // deserialising or assigning a null Monitoring fails instead of keeping the old
                // value.
                if (value == null)
                {
                    throw new ArgumentNullException("Monitoring");
                }
                if (monitoring != value)
                {
                    monitoring = value;
                }
            }
        }
        #endregion

        #region Indexer

        /// <summary>
        /// This is the indexer to read controller with name.
        /// </summary>
        /// <param name="controllerName">name of the controller</param>
        /// <returns>Controller</returns>
        [XmlIgnore]
        public BusSystemController this[string controllerName]
        {
            get
            {
                foreach (var controller in controllers)
                {
                    // Case-insensitive match that returns the first controller with that name;
                    // null when none match or the list is empty.
                    if (string.Compare(controller.Name, controllerName, true) == 0)
                    {
                        return controller;
                    }
                }
                return null;
            }
        }

        #endregion


    }
}
