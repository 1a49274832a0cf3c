/*
 * Holds one database entry of the bus configuration document in the form XmlSerializer reads and
 * writes. It has four attributes, attId, attName, attDate and attType, and four child elements:
 * GeneralData, Defs, ECUs and Msgs. The constructors create the message and ECU containers, so a
 * new instance can be searched by IsECUPresent right away. ECUList and ECUContainer read and write
 * the same field; only ECUList is serialized, as the ECUs element.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class DSDatabase
    {
        #region Attribute
        private int id;
        [XmlAttribute("attId", Form = XmlSchemaForm.Unqualified)]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        private string name;

        [XmlAttribute("attName", Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string date;
        [XmlAttribute("attDate", Form = XmlSchemaForm.Unqualified)]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private string type;
        [XmlAttribute("attType", Form = XmlSchemaForm.Unqualified)]
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        #endregion
        #region Elements

        private DSGeneralDataContainer generalData;
        [XmlElement("GeneralData")]
        public DSGeneralDataContainer GeneralData
        {
            get { return generalData; }
            set { generalData = value; }
        }

        private DSDefContainer defContainer;
        [XmlElement("Defs")]
        public DSDefContainer DefList
        {
            get { return defContainer; }
            set { defContainer = value; }
        }

        private DSECUContainer ecuContainer;
        [XmlElement("ECUs")]
        public DSECUContainer ECUList
        {
            // Goes through the ECUContainer property, not the field, but both reach ecuContainer,
            // so a change made through either name shows through the other.
            get { return ECUContainer; }
            set { ECUContainer = value; }
        }

        /// <summary>
        /// Serialized as the Msgs element; the constructors create it empty so callers can walk its
        /// messages without a null check.
        /// </summary>
        private MessageContainer messages;
        [XmlElement("Msgs")]
        public MessageContainer MessageList
        {
            get
            {
                return messages;
            }
            set
            {
                messages = value;
            }
        }
        /// <summary>
        /// XmlIgnore keeps this second name for the ECU container out of the XML, so the container
        /// is written only once, under ECUs.
        /// </summary>
        [XmlIgnore]
        public DSECUContainer ECUContainer
        {
            get { return ecuContainer; }
            set { ecuContainer = value; }
        }
        #endregion

        /// <summary>
        /// XmlSerializer needs this parameterless constructor when reading. It is the only
        /// constructor that creates the Defs container; none of them creates GeneralData.
        /// </summary>
        public DSDatabase()
        {
            messages = new MessageContainer();
            ECUContainer = new DSECUContainer();
            defContainer = new DSDefContainer();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves DefList null.
        /// </summary>
        public DSDatabase(int databaseId, string a_sName)
        {
            ID = databaseId;
            Name = a_sName;
            messages = new MessageContainer();
            ECUContainer = new DSECUContainer();
        }

        /// <summary>
        /// This function check wether the ECU name specified is present the Database ECU container
        /// if the ECU list is empty the the function returns false
        /// </summary>
        /// <param name="ecuName"></param>
        /// <returns></returns>
        public bool IsECUPresent(string ecuName)
        {
            // Both names are upper-cased before comparing, so "abs" matches an ECU stored as
            // "ABS"; the first match ends the loop.
            bool ECUFound = false;

            // ECUList returns a fresh copy of the array on each read, so this check and the loop
            // below each take their own copy.
            if(ECUContainer.ECUList.Length!=0)
            {
                foreach (DSECUData ecuData in ECUContainer.ECUList)
                {
                    if (ecuData.ECUName.ToUpper() == ecuName.ToUpper())
                    {
                        ECUFound = true;
                        break;
                    }
                }
            }

            return ECUFound;
        }

        /// <summary>
        /// Like the two-argument constructor, this one leaves DefList and GeneralData null.
        /// </summary>
        public DSDatabase(int databaseId, string name, string databaseDate, string databaseType)
        {
            ID = databaseId;
            Name = name;
            Date = databaseDate;
            Type = databaseType;
            messages = new MessageContainer();
            ECUContainer = new DSECUContainer();
        }
    }

}
