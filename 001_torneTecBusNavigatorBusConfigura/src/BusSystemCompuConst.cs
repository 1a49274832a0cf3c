using System.Xml.Serialization;
using System.Xml;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Holds Signals specific Compu tag definition
    /// </summary>
    public class BusSystemCompuConst
    {
        /// <summary>
        /// Limits are unsigned, so negative raw values cannot be expressed.
        /// </summary>
        private uint m_LowerLimit;
        private uint m_UpperLimit;
        /// <summary>
        /// Empty rather than null, so the VT attribute is written even when no text is given.
        /// </summary>
        private string m_VT = string.Empty;

        /// <summary>
        /// Gets or sets the LowerLimit
        /// </summary>
        [XmlAttribute("LowerLimit")]
        public uint LowerLimit
        {
            get { return m_LowerLimit; }
            set { m_LowerLimit = value; }
        }

        /// <summary>
        /// Gets or sets the UpperLimit
        /// </summary>
        [XmlAttribute("UpperLimit")]
        public uint UpperLimit
        {
            get { return m_UpperLimit; }
            set { m_UpperLimit = value; }
        }
        /// <summary>
        /// Gets or hset the verbal Translation tag
        /// </summary>
        [XmlAttribute("VT")]
        public string VT
        {
            get { return m_VT; }
            set { m_VT = value; }
        }
    }
}
