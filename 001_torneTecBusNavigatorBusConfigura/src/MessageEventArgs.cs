/*
 * Event data carrying the IMessage an event concerns, fixed at construction.
 * MessageActivateStatusEventArgs builds on it.
 */
using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class MessageEventArgs : EventArgs
    {
        private readonly IMessage message;

        public MessageEventArgs(IMessage message)
            : base()
        {
            this.message = message;
        }

        public IMessage Message
        {
            get { return message; }
        }
    }
}
