/*
 * Adds a Byte XML attribute, empty by default, to a TrcFeature; BusSystemRawData serializes a list
 * of these as Manipulation elements.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class BusSystemManipulation : TrcFeature
    {
        #region Properties

        /// <summary>
        /// the Data byte 
        /// </summary>
        [XmlAttribute("Byte")]
        public string Byte { get; set; } = string.Empty;

        #endregion
    }
}
