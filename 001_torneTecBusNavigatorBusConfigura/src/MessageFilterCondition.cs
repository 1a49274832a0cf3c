/*
 * Filter condition bound to a single bus message. Assigning Message through
 * IBnMessageFilterCondition moves the MessageAddedEvent and MessageRemovedEvent subscriptions from
 * the old message's communication matrix to the new one. The same assignment clears the network
 * node name and copies the message ID into UAFilterCondition. PopulateControllers builds the
 * controller list from the controller that ConfigurationHelper finds for that message.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MessageFilterCondition : FilterCondtion, IBnMessageFilterCondition
    {
        #region Members
        private object m_Message;
        #endregion

        #region IMessageFilterCondition Members


        object IBnMessageFilterCondition.Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                // This is a reference comparison, so assigning the same object again changes
                // nothing and never subscribes the handlers twice.
                if(m_Message != value)
                {
                    // Must run before m_Message is replaced, because UnRegisterEvents finds the
                    // matrix through the current message; in the other order the old matrix would
                    // keep its handlers.
                    UnRegisterEvents();
                    m_Message = value;
                    this.UAFilterCondition.NetworkNodeName = string.Empty;
                    // NetworkNodeName is cleared for any new value, but MessageID is set only when
                    // the value is an IBnMessage; otherwise it keeps its previous value.
                    IBnMessage busMessage = m_Message as IBnMessage;
                    if (busMessage != null)
                    {
                        this.UAFilterCondition.MessageID = System.Convert.ToUInt32(busMessage.ID);
                    }
                    RegisterEvents();
                }
            }
        }
        #endregion

        #region private members

        private void RegisterEvents()
        {
            if (m_Message != null)
            {
                IBnCommunicationMatrix communicationMatrix = ConfigurationHelper.GetCommunicationMatrix(m_Message);
                if (communicationMatrix != null)
                {
                    (communicationMatrix.BusMessages as IMessagesInternal).MessageRemovedEvent += new MessageRemoved(OnMessageRemoved);
                    (communicationMatrix.BusMessages as IMessagesInternal).MessageAddedEvent += new MessageAdded(OnMessageAdded);
                }
            }
        }

        private void UnRegisterEvents()
        {
            if (m_Message != null)
            {
                IBnCommunicationMatrix communicationMatrix = ConfigurationHelper.GetCommunicationMatrix(m_Message);
                if (communicationMatrix != null)
                {
                    (communicationMatrix.BusMessages as IMessagesInternal).MessageRemovedEvent -= new MessageRemoved(OnMessageRemoved);
                    (communicationMatrix.BusMessages as IMessagesInternal).MessageAddedEvent -= new MessageAdded(OnMessageAdded);
                }
            }
        }
        #endregion
        #region overridden Methods

        protected override void PopulateControllers()
        {
            // A fresh Controllers object replaces the old one on every call, so with no message,
            // or no controller found for it, the list ends up empty.
            m_Controllers = new Controllers();
            if ((this as IBnMessageFilterCondition).Message != null)
            {
                IBnController controller = ConfigurationHelper.GetController((this as IBnMessageFilterCondition).Message as IBnMessage);
                if (controller != null)
                {
                    (m_Controllers as Controllers).Add(controller);
                    AddControllerID(controller);
                }
            }
        }
        #endregion
    }
}
