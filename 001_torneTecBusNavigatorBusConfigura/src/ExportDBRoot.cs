/*
 * Root object for XML serialization. It writes a torneTec element containing Database and
 * CANMMMainBlock child elements.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [XmlRoot("torneTec")]
    public class ExportDBRoot
    {
        private DSDatabase database;
        private DSRTICANMMMainBlock canMMMainblock;

        [XmlElement("Database")]
        public DSDatabase Database
        {
            get { return this.database; } 
            set { this.database = value; }
        }

        /// <summary>
        /// The element name differs in case from the property name. When this property is null,
        /// XmlSerializer leaves the element out.
        /// </summary>
        [XmlElement("CANMMMainBlock")]
        public DSRTICANMMMainBlock CANMMMainblock
        {
            get { return this.canMMMainblock; }
            set { this.canMMMainblock = value; }
        }
    }
}
