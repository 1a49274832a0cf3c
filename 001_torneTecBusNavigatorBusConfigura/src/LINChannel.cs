/*
 * Builds a LIN channel whose messages are aliases of the LIN messages owned by the enclosing
 * communication matrix. The LPDU constructor sorts the node's LPDU names into three groups: names
 * both received and transmitted, receive-only names and transmit-only names. It adds one
 * LinAliasMessage per name with the matching direction, resolving each name against the matrix.
 */
using System.Linq;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class LINChannel : BnNamedObject, IChannel
    {
        public LINChannel(object parent)
            : base(string.Empty, parent)
        {
            BusMessages = new Messages(this);
            Frames = new Frames(this);
            ID = "IDForLinChannel";
        }

        public LINChannel(object parent, BusSystemNetworkNodeLPDUs lpdUs)
            : this(parent)
        {
            // Example: RX names {A, B} and TX names {B, C} give B here, so B becomes Rx_Tx, A
            // becomes Rx and C becomes Tx. Intersect also drops duplicate names from this group.
            var rxtxPduNames = lpdUs.RXLPDUs.Select(a => a.Name).Intersect(from b in lpdUs.TXLPDUs select b.Name);
            var rxPdus = from a in lpdUs.RXLPDUs where !rxtxPduNames.Contains(a.Name) select a.Name;
            var txPdus = from a in lpdUs.TXLPDUs where !rxtxPduNames.Contains(a.Name) select a.Name;

            foreach (var rxPduName in rxtxPduNames)
            {
                var message = new LinAliasMessage(this, GetOriginalMessage(rxPduName), Direction.Rx_Tx);
                BusMessages.Add(message);
            }

            foreach (var rxpdu in rxPdus)
            {
                var message = new LinAliasMessage(this, GetOriginalMessage(rxpdu), Direction.Rx);
                BusMessages.Add(message);
            }

            foreach (var txpdu in txPdus)
            {
                var message = new LinAliasMessage(this, GetOriginalMessage(txpdu), Direction.Tx);
                BusMessages.Add(message);
            }
        }

        #region IChannel Members

        public IMessages BusMessages { get; set; }

        public IFrames Frames { get; set; }

        public string ID { get; set; }

        /// <summary>
        /// Looks the name up in the nearest LINCommunicationMatrix ancestor. The channel must
        /// therefore sit under a matrix whose BusMessages already holds every LPDU name, and the
        /// cast requires the found item to be a LINMessage.
        /// </summary>
        private LINMessage GetOriginalMessage(string messageName)
        {
            return (LINMessage)this.GetParent<LINCommunicationMatrix>().BusMessages.Item(messageName);
        }

        #endregion IChannel Members
    }
}
