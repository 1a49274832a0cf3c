using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the System Custom code 
    /// </summary>
    public class BusSystemCustomCode
    {
        #region Properties

        private TrcFeature preCrc = null;
        /// <summary>
        /// Gets or sets the custom code pre
        /// </summary>
        [System.Xml.Serialization.XmlElement("PreCRC")]
        public TrcFeature PreCRC
        {
            get
            {
                return preCrc;
            }
            set
            {
                preCrc = value;
            }
        }

        private TrcFeature postCrc = null;
        /// <summary>
        /// Gets or sets the custom code post
        /// </summary>
        [System.Xml.Serialization.XmlElement("PostCRC")]

        public TrcFeature PostCRC
        {
            get
            {
                return postCrc;
            }
            set
            {
                postCrc = value;
            }
        }

        #endregion

    }
}
