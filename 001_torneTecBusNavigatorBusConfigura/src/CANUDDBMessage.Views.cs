using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The layout and view state of a user database message, and its raw signals.
    /// </summary>
    public partial class CANUDDBMessage
    {
        private IBnMessageRawSignals m_RawSignals;

        /// <summary>
        /// The name of the generated receive layout, empty if none was generated.
        /// </summary>
        public string RXLayoutName { get; set; } = string.Empty;

        /// <summary>
        /// The name of the generated transmit layout, empty if none was generated.
        /// </summary>
        public string TXLayoutName { get; set; } = string.Empty;

        public bool RXViewVisible { get; set; }

        public bool TXViewVisible { get; set; }

        /// <summary>
        /// The raw signals of the message; the collection is made on first use, with this message as its parent.
        /// </summary>
        public IBnMessageRawSignals RawSignals
        {
            get
            {
                if (null == m_RawSignals)
                {
                    m_RawSignals = new MessageRawSignals();
                    m_RawSignals.Parent = this;
                }
                return m_RawSignals;
            }
        }
    }
}
