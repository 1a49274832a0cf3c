/*
 * Links a gateway to the communication matrix of one of its buses and lists the network nodes the
 * gateway sees on that bus. The constructor subscribes to a CAN matrix's active-status event and
 * passes each notice on through MainBlockGatewayActiveStateChanged, which the owning gateway uses
 * to recompute its own active state. The node list is read from the gateway row on first access
 * and cached. Its nodes come from the first ECU list whose direction matches the bus ID, plus an
 * extra Unspecified node when a filter in that direction has a transmitter list holding one empty
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true),
        ClassInterface(ClassInterfaceType.None)]
    public class CANGWCommunicationMatrix : BnObject, IGatewayCommunicationMatrix, IGWCommunicationMatrixInternal
    {
        DSCANMMGatewayBlockSettings gateWayRow;
        /// <summary>
        /// Bus number this matrix belongs to; it is compared as an invariant-culture string with
        /// the Direction fields of ECU lists and filters, so 2 matches "2".
        /// </summary>
        int gatewayBusID = -1;
        ICommunicationMatrix communicationMatrix;
        IGatewayNetworkNodes gatewayNetworkNodes;

        public event EventHandler MainBlockGatewayActiveStateChanged;

        public CANGWCommunicationMatrix(DSCANMMGatewayBlockSettings gatewayRow, int gatewayBusID, ICommunicationMatrix communicationMatrix, object parent) : base(parent)
        {
            this.gateWayRow = gatewayRow;
            this.gatewayBusID = gatewayBusID;
            if (null != communicationMatrix)
            {
                this.communicationMatrix = communicationMatrix;
                // The gateway hears of the matrix's active state through this object.
                if (communicationMatrix is CANCommunicationMatrix canMatrix)
                {
                    canMatrix.ActiveStatusChangedEvent += this.OnCANGWCommunicationMatrixActiveStatusChangedEvent;
                }
            }
        }

        #region IGatewayCommunicationMatrix Members
        ICommunicationMatrix IGatewayCommunicationMatrix.CommunicationMatrix
        {
            get
            {
                return communicationMatrix;
            }
            set
            {
                communicationMatrix = value;
            }
        }

        IGatewayNetworkNodes IGatewayCommunicationMatrix.GatewayNetworkNodes
        {
            get
            {
                if (null == gatewayNetworkNodes)
                {
                    PopulateGWNetworkNodes();
                }
                return gatewayNetworkNodes;
            }
            set
            {
                gatewayNetworkNodes = value;
            }
        }

        /// <summary>
        /// Re-raises the notice with this object as sender, and only when the sender is a
        /// communication matrix.
        /// </summary>
        private void OnCANGWCommunicationMatrixActiveStatusChangedEvent(object sender, EventArgs e)
        {
            if (sender is ICommunicationMatrix)
            {
                if (null != MainBlockGatewayActiveStateChanged)
                {
                    MainBlockGatewayActiveStateChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Reads the gateway e-xml and populates the gateway network nodes of this bus
        /// </summary>
        private void PopulateGWNetworkNodes()
        {
            // The collection is created before the scan, so with no matching ECU list the getter
            // returns an empty, non-null list and does not scan again.
            gatewayNetworkNodes = new GatewayNetworkNodes(this);
            foreach (DsECUList ecuList in gateWayRow.ECUList)
            {
                if (ecuList.Direction == gatewayBusID.ToString(CultureInfo.InvariantCulture))
                {
                    foreach (DsECU ecu in ecuList.ECU)
                    {
                        IGatewayNetworkNode gwNetworkNode = new CANGWNetworkNode(this, ecu, gateWayRow, gatewayBusID);
                        (gatewayNetworkNodes as GatewayNetworkNodes).Add(gwNetworkNode);
                    }
                    // Only the first ECU list whose direction matches is used: the loop breaks
                    // here when there is no unspecified ECU, or just below after adding it.
                    if (false == HasUnspecifiedECU(gatewayBusID)) break;
                    DsECU ecuInfo = new DsECU();
                    ecuInfo.Name = "Unspecified";
                    // The synthetic node is named Unspecified, has address "-1" and is added after
                    // all listed ECUs.
                    ecuInfo.Address = "-1";
                    IGatewayNetworkNode networkNode = new CANGWNetworkNode(this, ecuInfo, gateWayRow, gatewayBusID);
                    (gatewayNetworkNodes as GatewayNetworkNodes).Add(networkNode);
                    break;
                }
            }
        }

        /// <summary>
        /// True when some filter whose direction equals the bus number, compared
        /// case-insensitively, has a message whose transmitter list holds exactly one entry that is
        /// null or empty. Filters without a message are skipped, and a missing filter list gives
        /// false.
        /// </summary>
        private bool HasUnspecifiedECU(int direction)
        {
            bool isUnspecifiedECUPresent = false;
            List<DsGateWayFilter> filters = gateWayRow.Filter;
            if (null != filters)
            {
                foreach (DsGateWayFilter filter in filters)
                {
                    if (0 == string.Compare(filter.Direction, direction.ToString(CultureInfo.InvariantCulture), true))
                    {
                        if (null != filter.Message)
                        {
                            if (filter.Message.TXECUList.Count == 1)
                            {
                                if (string.IsNullOrEmpty(filter.Message.TXECUList[0]))
                                {
                                    isUnspecifiedECUPresent = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return isUnspecifiedECUPresent;
        }
        #endregion
    }
}
