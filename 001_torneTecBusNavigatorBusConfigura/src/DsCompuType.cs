using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class contains various fields that describe 
    /// the scaling of raw data to physical values.
    /// </summary>
    public class DsCompuType
    {
        /// <summary>
        /// Created in the constructor and guarded by the setter, so it is never null.
        /// </summary>
        private List<DsCompuScale> m_CompuScale;
        public DsCompuType()
        {
            m_CompuScale = new List<DsCompuScale>();
        }

        /// <summary>
        /// This class contains various fields that describe the scaling of raw data
        /// to physical values.
        /// </summary>
        [XmlElement("COMPU_SCALE", typeof(DsCompuScale))]
        public List<DsCompuScale> CompuScale
        {
            get
            {
                return m_CompuScale;
            }
            set
            {
                // Null assignments are dropped and the previous list is kept.
                if (value == null)
                {
                    return;
                }
                m_CompuScale = value;
            }
        }
    }
}
