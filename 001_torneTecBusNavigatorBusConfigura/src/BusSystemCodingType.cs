/*
 * Holds the COMPU_SCALE and COMPU_CONST child lists of a coding type for XML serialization. Both
 * lists start empty, and their setters cannot make them null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemCodingType
    {
        List<BusSystemCompuScale> compuScale = new List<BusSystemCompuScale>();
        List<TrcFeatureCODING_TYPECOMPU_CONST> compuConst = new List<TrcFeatureCODING_TYPECOMPU_CONST>();

        
        [XmlElement("COMPU_SCALE")]
        public List<BusSystemCompuScale> CompuScale
        {
            get { return compuScale; }
            // Assigning null is silently ignored and keeps the current list, so readers can
            // enumerate CompuScale without a null check.
            set
            {
                if (value == null)
                {
                    return;
                }
                compuScale = value;
            }
        }

        [XmlElement("COMPU_CONST")]
        public List<TrcFeatureCODING_TYPECOMPU_CONST> CompuConst
        {
            get { return compuConst; }
            set
            {
                if (value == null)
                {
                    return;
                }
                compuConst = value;
            }

        }
    }
}
