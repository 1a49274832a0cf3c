using System;
using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is a container class for the torneTec bus system Raw data Display
    /// </summary>
    public class BusSystemRawDataDisplay : TrcFeature
    {
        #region Private Members

        /// <summary>
        /// Stored as text, so any value is accepted and no range is enforced.
        /// </summary>
        string byteMember = string.Empty;

        #endregion
     
        
        #region Properties
       /// <summary>
	    /// Gets or sets the Byte value
        /// </summary>
        [XmlAttribute("Byte")]
        public string Byte
        {
            get
            {
                return byteMember;
            }
            set
            {
                byteMember = value;
            }
        }

        #endregion
    }
}
