using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This is the container class representing event LSDU object inside torneTec bus system
    /// </summary>
    public class DsEventLPDU
    {
        #region Properties

        private string name = string.Empty;

        /// <summary>
        /// Gets or sets the Event LSDU Name
        /// </summary>
        [XmlAttribute("Name")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        private uint id;
        /// <summary>
        /// Gets or sets the LSDU ID
        /// </summary>
        [XmlAttribute("ID")]
        public uint ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        private string checkSumType = string.Empty;
        /// <summary>
        /// Gets or sets the type of checksum being used in the LSDU
        /// </summary>
        [XmlAttribute("ChecksumType")]
        public string CheckSumType
        {
            get
            {
                return checkSumType;
            }
            set
            {
                checkSumType = value;
            }
        }

        private string collisionResolver;
        /// <summary>
        /// Gets or sets if the curren LSDU is collision resolver
        /// </summary>
        [XmlAttribute("CollisionResolver")]
        public string IsCollisionResolver
        {
            get
            {
                return collisionResolver;
            }
            set
            {
                collisionResolver = value;
            }
        }

        private List<DsAssociatedLPDU> associatedLPDUsList = new List<DsAssociatedLPDU>();
        /// <summary>
        /// Gets or sets the list of associated LSDU
        /// </summary>
        [XmlElement("AssociatedLPDUs")]
        public List<DsAssociatedLPDU> AssociatedLPDUs
        {
            get
            {
                return associatedLPDUsList;
            }
            set
            {
                // Null is ignored so AssociatedLPDUs is never null.
                if (value == null)
                {
                    return;
                }
                associatedLPDUsList = value;
            }
        }
        #endregion
    }
}
