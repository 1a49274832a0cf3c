using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// class holds the layout name
    /// </summary>
    public class UALayoutNameConfig
    {
        #region Macros
        /// <summary>
        /// Default RX layout name, stored as given until RXName is set or an attuaRXName attribute
        /// is read from XML.
        /// </summary>
        private const string RX_MACRONAME = "RX%MsgID%MsgName%Bus";
        private const string TX_MACRONAME = "TX%MsgID%MsgName%Bus";
        #endregion
        #region member
        /// <summary>
        /// Starts at the macro default, so a document without the attribute keeps it after loading.
        /// </summary>
        private string m_RXName = RX_MACRONAME;
        private string m_TXName = TX_MACRONAME;
        #endregion

        #region Properties
        /// <summary>
        /// gets or sets layout name for RX Message
        /// </summary>
        [XmlAttribute("attuaRXName")]
        public string RXName
        {
            get { return m_RXName; }
            set { m_RXName = value; }
        }
        /// <summary>
        /// gets or sets layout name for TX Message
        /// </summary>
        [XmlAttribute("attuaTXName")]
        public string TXName
        {
            get { return m_TXName; }
            set { m_TXName = value; }
        }
        #endregion
    }

}
