using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Settings of base rate
    /// </summary>
    public class DSRTIBaudRateSettings
    {
        #region Variables
        /// <summary>
        /// UNIT of base rate
        /// </summary>
        private string unit;

        /// <summary>
        /// Value of base rate
        /// </summary>
        private string valueMember;
        #endregion

        #region Public Properties

        /// <summary>
        /// The unit and the value are separate strings. Nothing here checks that they belong
        /// together.
        /// </summary>
        [XmlElement("Unit")]
        public string Unit
        {
            get { return this.unit; }
            set { this.unit = value; }
        }

        /// <summary>
        /// Kept as text exactly as written in the file. Nothing parses it.
        /// </summary>
        [XmlElement("Val")]
        public string Value
        {
            get { return this.valueMember; }
            set { this.valueMember = value; }
        }

        #endregion
    }
}
