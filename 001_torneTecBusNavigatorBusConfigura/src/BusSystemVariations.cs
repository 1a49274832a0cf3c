using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class for Bus System Variations
    /// </summary>
    public class BusSystemVariations
    {
        #region Properties

        List<BusSystemVariation> variationList = new List<BusSystemVariation>();
        /// <summary>
        /// Gets or sets the list of Bus System Variation
        /// </summary>
        [XmlElement("Variation")]
        public List<BusSystemVariation> VariationList
        {
            get
            {
                return variationList;
            }
            set
            {
                // Null is ignored so VariationList is never null.
                if (value == null)
                {
                    return;
                }
                variationList = value;
            }
        }

        string type = "TRCFeature";
        /// <summary>
        /// Gets and sets the type of the system variation
        /// </summary>
        [XmlAttribute("Type")]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the variation to the List
        /// </summary>
        /// <param name="thisVariation">System Variation</param>
        public void AddVariation(BusSystemVariation thisVariation)
        {
            // Reference duplicates are skipped; separate variation objects with equal IDs are both
            // kept.
            if (!variationList.Contains(thisVariation))
            {
                variationList.Add(thisVariation);
            }
        }

        #endregion


    }
}
