/*
 * Filter condition bound to one network node. Assigning NetworkNode moves the message added and
 * removed subscriptions from the old node's communication matrix to the new node's matrix, and
 * copies the node name into UAFilterCondition. PopulateControllers then fills the controller list
 * from that node's controller.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using System;
    using System.Runtime.InteropServices;

    using torneTec.BusNavigator.Automation.Internal;

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class NetworkNodeFilterCondition : FilterCondtion, IBnNetworkNodeFilterCondition
    {
        public IBnNetworkNode NetworkNode
        {
            get { return m_NetworkNode; }
            set
            {
                // Reassigning the same node does nothing, which keeps the handlers from being
                // subscribed twice.
                if (value != m_NetworkNode)
                {
                    // This must run while m_NetworkNode still holds the old node, because the
                    // matrix to detach from is looked up from it.
                    UnRegisterEvents();
                    m_NetworkNode = value;
                    UAFilterCondition.MessageID = UInt32.MaxValue;
                    // A null node clears the name.
                    UAFilterCondition.NetworkNodeName = m_NetworkNode?.Name ?? string.Empty;
                    // This runs after the assignment, so the handlers go to the new node's matrix.
                    RegisterEvents();
                }
            }
        }

        private void RegisterEvents()
        {
            if (m_NetworkNode != null)
            {
                IBnCommunicationMatrix matrix =
                    ConfigurationHelper.GetCommunicationMatrix(m_NetworkNode);
                if (matrix != null)
                {
                    ((IMessagesInternal)matrix.BusMessages).
                        MessageRemovedEvent += new MessageRemoved(this.OnMessageRemoved);
                    ((IMessagesInternal)matrix.BusMessages).
                        MessageAddedEvent += new MessageAdded(this.OnMessageAdded);
                }
            }
        }

        /// <summary>
        /// Removing with fresh delegate instances works because delegates compare equal by target
        /// and method.
        /// </summary>
        private void UnRegisterEvents()
        {
            if (m_NetworkNode != null)
            {
                IBnCommunicationMatrix matrix =
                    ConfigurationHelper.GetCommunicationMatrix(m_NetworkNode);
                if (matrix != null)
                {
                    ((IMessagesInternal)matrix.BusMessages).
                        MessageRemovedEvent -= new MessageRemoved(this.OnMessageRemoved);
                    ((IMessagesInternal)matrix.BusMessages).
                        MessageAddedEvent -= new MessageAdded(this.OnMessageAdded);
                }
            }
        }

        protected override void PopulateControllers()
        {
            // A new list on each call drops earlier entries; if no controller is found, it stays
            // empty.
            m_Controllers = new Controllers();
            IBnController controller = ConfigurationHelper.
                        GetController(NetworkNode);
            if (controller != null)
            {
                (m_Controllers as Controllers).Add(controller);
                this.AddControllerID(controller);
            }
        }

        private IBnNetworkNode m_NetworkNode;
    }
}
