using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the system dynamic DLC
    /// </summary>
    public class BusSystemDynamicDLC
    {
        #region Proeprties

        private TrcFeature countdown = null;
        /// <summary>
        /// Gets or sets the count down value
        /// </summary>
        [System.Xml.Serialization.XmlElement("Countdown")]
        public TrcFeature Countdown
        {
            get
            {
                return countdown;
            }
            set
            {
                countdown = value;
            }
        }

        /// <summary>
        /// The field shares its name with the setter's value keyword, so the setter needs
        /// this.value to assign the field.
        /// </summary>
        private TrcFeature value = null;
        /// <summary>
        /// Gets or sets the dynamic value
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public TrcFeature Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        #endregion
    }
}
