using System;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Provides access to compu scale middle paarameter
    /// </summary>
    public class DsCompuScale : DsBaseCompuScale
    {
        /// <summary>
        /// New scales start with offset -1 and scale 0; these stay unless the attributes are
        /// present in the XML.
        /// </summary>
        private double m_Offset = -1;
        private double m_Scale = 0.0;
        /// <summary>
        /// Empty string default means the Unit attribute is still written.
        /// </summary>
        private string m_Unit = string.Empty;


        /// <summary>
        /// Gets or sets the Offset of the compuscale
        /// </summary>
        [XmlAttribute("Offset")]
        public double Offset
        {
            get { return m_Offset; }
            set { m_Offset = value; }
        }
        /// <summary>
        /// Gets or sets the Scale of the compuscale
        /// </summary>
        [XmlAttribute("Scale")]
        public double Scale
        {
            get { return m_Scale; }
            set { m_Scale = value; }
        }

        /// <summary>
        /// Gets or sets the Unit of the compuscale
        /// </summary>
        [XmlAttribute("Unit")]
        public String Unit
        {
            get { return m_Unit; }
            set { m_Unit = value; }
        }
    } // EO DsCompuScale
}
