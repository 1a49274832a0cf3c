/*
 * Event data whose CurrIndex holds the index passed to the constructor, with both index fields
 * starting at -1.
 */
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// EventArgs class used for the VariationIndexChanged Event of a BusSystemVariationSwitch.
    /// </summary>
    public class VariationIndexEventArgs : EventArgs
    {
        private int prevIndx = -1;
        private int currIndex = -1;

        public VariationIndexEventArgs(int currIndx)
            : base()
        {
            prevIndx = this.currIndex;
            this.currIndex = currIndx;
        }

        public int PrevIndex
        {
            get { return prevIndx; }
        }

        /// <summary>
        /// Returns the index given at construction, and no range check is applied to it.
        /// </summary>
        public int CurrIndex
        {
            get { return currIndex; }
        }
    }
}
