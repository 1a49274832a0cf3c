/*
 * Holds three TrcFeature values that XmlSerializer maps to the Switch, Variation and
 * ActiveVariation elements. Variation and ActiveVariation ignore null assignments, and reading
 * ActiveVariation falls back to Variation until an active one is set.
 */
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemVariationSwitch
    {
        private TrcFeature switchMember;
        private TrcFeature variation;
        private TrcFeature activeVariation;

        [XmlElement("Switch")]
        public TrcFeature Switch
        {
            get { return switchMember; }
            set { switchMember = value; }
        }

        [XmlElement("Variation")]
        public TrcFeature Variation
        {
            get { return variation; }
            set
            {
                // A null assignment leaves the stored feature unchanged.
                if (value == null)
                {
                    return;
                }
                variation = value;
            }
        }

        [XmlElement("ActiveVariation")]
        public TrcFeature ActiveVariation
        {
            get
            {
                // With no active feature stored, the getter returns the Variation feature, so
                // serializing writes Variation's content into the ActiveVariation element too.
                if ((activeVariation == null) && (variation != null))
                {
                    return variation;
                }
                return activeVariation;
            }
            set
            {
                if (value == null)
                {
                    return;
                }
                activeVariation = value;
            }
        }

    }
}
