using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the controller Monitoring container class for the System Variation
    /// </summary>
    public class BusSystemControllerMonitoring
    {
        #region Propertise
        private TrcFeature monitorFrameId = null;
        /// <summary>
        ///  Gets or sets the Frame ID Monitoring
        /// </summary>
        [System.Xml.Serialization.XmlElement("FrameID")]
        public TrcFeature FrameID
        {
            get
            {
                return monitorFrameId;
            }
            set
            {
                monitorFrameId = value;
            }
        }

        private TrcFeature monitorDlc = null;
        /// <summary>
        ///  Gets or sets the DLC Monitoring
        /// </summary>
        [System.Xml.Serialization.XmlElement("DLC")]
        public TrcFeature DLC
        {
            get
            {
                return monitorDlc;
            }
            set
            {
                monitorDlc = value;
            }
        }

        private List<TrcFeature> monitorRawData = new List<TrcFeature>();

        /// <summary>
        /// Gets or sets the RawData Monitoring
        /// </summary>
        [System.Xml.Serialization.XmlElement("RawData")]
        public List<TrcFeature> RawData
        {
            get
            {
                return monitorRawData;
            }
            set
            {
                // Null is ignored so RawData is never null; the serializer can add elements to the
                // existing list.
                if (value == null)
                {
                    return;
                }
                monitorRawData = value;
            }
        }

        private TrcFeature monitorCheckSum = null;
        /// <summary>
        ///  Gets or sets the Checksum Monitoring
        /// </summary>
        [System.Xml.Serialization.XmlElement("CheckSum")]
        public TrcFeature CheckSum
        {
            get
            {
                return monitorCheckSum;
            }
            set
            {
                monitorCheckSum = value;
            }
        }

        #endregion

    }
}
