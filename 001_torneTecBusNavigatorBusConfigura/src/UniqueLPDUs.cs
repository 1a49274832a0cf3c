namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Class to map unique LPDUs from Tx and Rx
    /// </summary>
    public class UniqueLPDUs
    {
        /// <summary>
        /// Pairs a TX frame with an RX frame; either may be null when a frame exists in only one
        /// direction.
        /// </summary>
        BusSystemTXLPDU txLPDU;
        BusSystemRXLPDU rxLPDU;

        /// <summary>
        /// Property to get Tx LPDU
        /// </summary>
        public BusSystemTXLPDU TxLPDU
        {
            get
            {
                return txLPDU;
            }

            set
            {
                txLPDU = value;
            }
        }

        /// <summary>
        /// Property to get Rx LPDU
        /// </summary>
        public BusSystemRXLPDU RxLPDU
        {
            get
            {
                return rxLPDU;
            }

            set
            {
                rxLPDU = value;
            }
        }
    }
}
