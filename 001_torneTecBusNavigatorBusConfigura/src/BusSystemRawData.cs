using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a container class for the torneTec bus system Raw data
    /// </summary>
    public class BusSystemRawData
    {
        #region private memebers
        List<BusSystemRawDataDisplay> rawDataDisplayList = new List<BusSystemRawDataDisplay>();
        List<BusSystemManipulation> manipulationsList = new List<BusSystemManipulation>();

        #endregion

        #region Properties

        private TrcFeature manipulationSwitch;
        /// <summary>
        /// Gets or sets the Manipulation switch
        /// </summary>
        [XmlElement("ManipulationSwitch")]
        public TrcFeature ManipulationSwitch
        {
            get
            {
                return manipulationSwitch;
            }
            set
            {
                manipulationSwitch = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw data manipulations
        /// </summary>
        [XmlElement("Manipulation")]
        public List<BusSystemManipulation> Manipulations
        {
            get
            {
                return manipulationsList;
            }
            set
            {
                // Null is ignored so the manipulations list is never null.
                if (value == null)
                {
                    return;
                }
                manipulationsList = value;
            }
        }

        /// <summary>
        /// Gets or sets the raw data displays
        /// </summary>
        [XmlElement("Display")]
        public List<BusSystemRawDataDisplay> Displays
        {
            get
            {
                return rawDataDisplayList;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                rawDataDisplayList = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the display of the raw data to the List
        /// </summary>
        /// <param name="thisDisplay">Raw data Display</param>
        public void AddDisplays(BusSystemRawDataDisplay thisDisplay)
        {
            // Duplicate check is by reference unless Equals is overridden, so equal-looking
            // displays can both be added.
            if (!rawDataDisplayList.Contains(thisDisplay))
            {
                rawDataDisplayList.Add(thisDisplay);
            }
        }

        #endregion


    }
}
