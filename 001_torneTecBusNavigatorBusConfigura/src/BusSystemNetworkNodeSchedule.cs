using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the torneTec Bus System Network Node schedule
    /// </summary>
    public class BusSystemNetworkNodeSchedule
    {
        #region Operations

        private TrcFeature source;
        /// <summary>
        /// Gets or sets the source for the schedule
        /// </summary>
        [XmlElement("Source")]
        public TrcFeature Source
        {
            get
            {
                return source;
            }
            set
            {
                source = value;
            }
        }


        private TrcFeature status;
        /// <summary>
        /// Gets or sets the satus for the schedule
        /// </summary>
        [XmlElement("Status")]
        public TrcFeature Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        #endregion
    }
}
