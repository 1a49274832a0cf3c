/*
 * Stores one COMPU_SCALE range as LowerLimit and UpperLimit XML attributes, both doubles that
 * default to 0 when absent.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemCompuScale
    {
        private double lowerLimit;
        private double upperLimit;

        /// <summary>
        /// Value types are always written, so a serialized scale carries both attributes even when
        /// they were never set.
        /// </summary>
        [XmlAttribute("LowerLimit")]
        public double LowerLimit
        {
            get { return lowerLimit; }
            set { lowerLimit = value; }
        }

        [XmlAttribute("UpperLimit")]
        public double UpperLimit
        {
            get { return upperLimit; }
            set { upperLimit = value; }
        }

    }
}
