using System.Collections;
using torneTec.BusNavigator.Automation.Internal;
using torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The messages (IBnMessage) of a user database matrix, in the order they were added.
    /// </summary>
    public class UDDBMessages : ArrayList, IBnMessages, IChildInternal
    {
        public UDDBMessages(object parent)
        {
            Parent = parent;
        }

        public object Parent { get; private set; }
    }
}
