/*
 * Event data carrying the TX and RX macro names of a layout macro change.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class LayoutMacroChangedEventArgs : EventArgs
    {
        private string txMacroName = string.Empty;
        private string rxMacroName = string.Empty;

        /// <summary>
        /// The TX name comes first and the RX name second, so swapping them at a call site would
        /// exchange the two names without any error.
        /// </summary>
        public LayoutMacroChangedEventArgs(string txMacroName, string rxMacroName) :
            base()
        {
            this.rxMacroName = rxMacroName;
            this.txMacroName = txMacroName;
        }

        public string RXMacroName
        {
            get { return rxMacroName; }
        }

        public string TXMacroName
        {
            get { return txMacroName; }
        }
    }
}
