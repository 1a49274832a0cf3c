using System.Collections;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The physical signals (IBnPhysicalSignal) of a user database message, in the order they were added.
    /// </summary>
    public class UDDBPhysicalSignals : ArrayList, IBnPhysicalSignals, IChildInternal
    {
        public UDDBPhysicalSignals(object parent)
        {
            Parent = parent;
        }

        public object Parent { get; private set; }

        /// <summary>
        /// The signal at an int index, or the first signal with the name given as text; null if there
        /// is none of that name.
        /// </summary>
        public object Item(object Index)
        {
            if (Index is int)
            {
                return this[(int)Index];
            }
            foreach (IBnPhysicalSignal signal in this)
            {
                if (signal.Name == Index.ToString())
                {
                    return signal;
                }
            }
            return null;
        }
    }
}
