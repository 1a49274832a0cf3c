using System.Xml;
using System.Xml.Serialization;


namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a container class for the torneTec bus system user checksum
    /// </summary>
    public class BusSystemUserChecksum
    {
        #region Properties
        private TrcFeature enable;
        /// <summary>
        /// Gets or sets the Enablity of checksum
        /// </summary>
        [XmlElement("Enable")]
        public TrcFeature Enable
        {
            get
            {
                return enable;
            }
            set
            {
                enable = value;
            }
        }

        private TrcFeature algorithm;
        /// <summary>
        /// Gets or sets the alogrithm to calculate the user checksum
        /// </summary>
        [XmlElement("Algorithm")]
        public TrcFeature Algorithm
        {
            get
            {
                return algorithm;
            }
            set
            {
                algorithm = value;
            }
        }

        private TrcFeature dynamicCountDown;
        /// <summary>
        /// Gets or sets the dynamic countdown for the user checksum
        /// </summary>
        [XmlElement("DynamicCountdown")]
        public TrcFeature DynamicCountdown
        {
            get
            {
                return dynamicCountDown;
            }
            set
            {
                dynamicCountDown = value;
            }
        }

        private TrcFeature dynamicAlgo;
        /// <summary>
        /// Gets or sets the Dynamic algorithm to calculate the user checksum
        /// </summary>
        [XmlElement("DynamicAlgorithm")]
        public TrcFeature DynamicAlgorithm
        {
            get
            {
                return dynamicAlgo;
            }
            set
            {
                dynamicAlgo = value;
            }
        }
        #endregion
    }
}
