/*
 * Represents one CAN ECU as a network node that wraps its DSRTIECUSettings. The channel list and
 * variable info are created on first read: the list holds a single CANChannel, and the variable
 * info is a CANNetworkNodeVariableInfo built from the same settings. The node index is copied from
 * the settings when first read. A node built from just a name has no settings, so its ECU enable
 * is null and its index stays -1 unless set.
 */
using System.Xml.Serialization;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class CANNetworkNode : BnNamedObject,INetworkNode,IBnNamedObject,IBnObject
    {
        /// <summary>
        /// The node name is taken from ecu.Name, so a null ecu fails here.
        /// </summary>
        public CANNetworkNode(IBnObject parent, DSRTIECUSettings ecu)
            : base(ecu.Name, parent)
        {
            this.ecu = ecu;
        }

        public CANNetworkNode(IBnObject parent, string ecuName)
            : base(ecuName, parent)
        {

        }

        #region Private Data Members 

        private DSRTIECUSettings ecu;
        private IChannels channelList;
        private INetworkNodeVariableInfo variableInfo;
        private bool isMaster = true;
        private int ntworkNodeIndex = -1;
        #endregion

        #region INetworkNode Members
        public IChannels Channels
        {
            get
            {
                if (channelList == null)
                {
                    PopulateChannels();
                }
                return channelList;
            }
            set
            {
                channelList = value;
            }
        }
        /// <summary>
        /// populates the channels information
        /// </summary>
        private void PopulateChannels()
        {

            // The list always gets exactly one channel, with the fixed ID CANChannelID; assigning
            // null through the setter makes the next read rebuild it.
            channelList = new Channels(this);
            CANChannel channel = new CANChannel(this);
            channel.ID = "CANChannelID";
            (channelList as Channels).Add(channel);
        }
        INetworkNodeVariableInfo INetworkNode.VariableInfo
        {
            get 
            {
                // Built once and cached; the settings are read only at this point, because
                // CANNetworkNodeVariableInfo resolves ECUEnable in its constructor.
                if (variableInfo == null)
                {
                    DSRTIECUSettings ecuNetwork = this.ecu ?? null;
                    variableInfo = new CANNetworkNodeVariableInfo(ecuNetwork, this);
                }
                return variableInfo;
            }
            set 
            {
                variableInfo = value;
            }
        }

        /// <see cref="INetworkNode.IsMaster"/>
        public bool IsMaster
        {
            get
            {
                return isMaster;
            }
            set
            {
                isMaster = value;
            }
        }

        /// <see cref="INetworkNode.NetworkNodeIndex"/>
        int INetworkNode.NetworkNodeIndex
        {
            get
            {
                // -1 means "not loaded"; with no settings, or a settings NodeIndex of -1, the
                // lookup repeats on every read.
                if (ntworkNodeIndex == -1)
                {
                    DSRTIECUSettings ecuNetwork = this.ecu ?? null;
                    if (ecuNetwork != null)
                    {
                        ntworkNodeIndex = ecuNetwork.NodeIndex;
                    }

                }
                return ntworkNodeIndex;
            }
            set
            {
                ntworkNodeIndex = value;
            }
        }

        #endregion
    }
}
