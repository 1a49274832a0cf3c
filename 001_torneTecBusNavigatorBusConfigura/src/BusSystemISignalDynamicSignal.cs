using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for the system-I signal dynamic code
    /// </summary>
    public class BusSystemISignalDynamicSignal
    {
        #region Properties

        private TrcFeature dynamicSignalCountdown = null;
        /// <summary>
        /// Gets or sets the dynamic signal countdown
        /// </summary>
        [System.Xml.Serialization.XmlElement("Countdown")]
        public TrcFeature Countdown
        {
            get
            {
                return dynamicSignalCountdown;
            }
            set
            {
                dynamicSignalCountdown = value;
            }
        }

        private TrcFeature dynamicSignalValue = null;
        /// <summary>
        /// Gets or sets the dynamic signal value
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        public TrcFeature Value
        {
            get
            {
                return dynamicSignalValue;
            }
            set
            {
                dynamicSignalValue = value;
            }
        }
        #endregion
    }
}
