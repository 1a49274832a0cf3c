using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the base compuscale container 
    /// </summary>
    public class DsBaseCompuScale
    {
        #region Properties
        /// <summary>
        /// No check ties LowerLimit to UpperLimit; a lower value above the upper one is accepted.
        /// </summary>
        double lowerLimit;
        /// <summary>
        /// Gets or sets the Lower limit of the value
        /// </summary>
        [XmlAttribute("LowerLimit")]
        public double LowerLimit
        {
            get
            {
                return lowerLimit;
            }
            set
            {
                lowerLimit = value;
            }
        }

        double upperLimit;
        /// <summary>
        /// Gets or sets the upper limit of the value
        /// </summary>
        [XmlAttribute("UpperLimit")]
        public double UpperLimit
        {
            get
            {
                return upperLimit;
            }
            set
            {
                upperLimit = value;
            }
        }
        #endregion
    }
}
