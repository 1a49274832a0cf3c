/*
 * Extends MessageEventArgs with the activation state proposed for the message.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MessageActivateStatusEventArgs : MessageEventArgs
    {
        private bool proposedStatus;
        public MessageActivateStatusEventArgs(IMessage message, bool active)
            : base(message)
        {
            this.proposedStatus = active;
        }

        /// <summary>
        /// Returns the active flag given to the constructor, while the message itself is reached
        /// through the inherited Message property.
        /// </summary>
        public bool ProposedStatus
        {
            get
            {
                return proposedStatus;
            }
        }
    }
}
