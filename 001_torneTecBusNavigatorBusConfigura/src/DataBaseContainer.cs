/*
 * Wraps the CAN database container as the XML element "CAN". The constructor creates an empty one,
 * so CANContainer stays non-null until a caller or the deserializer assigns another value,
 * including null.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Database container
    /// </summary>
    public class DataBaseContainer
    {
        #region Private members
        private CANDatabaseContainer canContainer;
        #endregion
        public DataBaseContainer()
        {
            canContainer = new CANDatabaseContainer();
        }

        /// <summary>
        /// CAN container
        /// </summary>
        [XmlElement("CAN")]
        public CANDatabaseContainer CANContainer
        {
            set
            {
                canContainer = value;
            }
            get
            {
                return canContainer;
            }
        }
    }
}
