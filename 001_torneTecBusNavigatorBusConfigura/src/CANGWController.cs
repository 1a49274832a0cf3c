/*
 * Describes one bus side of a CAN gateway: its bus number, the hardware controller on that bus,
 * the gateway communication matrix and the transmit and receive counter variables. The derived
 * objects are built lazily on first read from the gateway row and then cached. The matrix is found
 * by taking the main block whose GWBus equals the bus number, reading its matrix name, and picking
 * the controller's communication matrix of that name. Counter variables are looked up among the
 * gateway row's variables by short name, with bus 1 using the C1 names and every other bus number
 * the C2 names.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true),
        ClassInterface(ClassInterfaceType.None)]
    public class CANGWController : BnObject, IGatewayController
    {
        private IGatewayCommunicationMatrix gatewayCommunicationMatrix;
        IGatewayVariable txCounterVariable;
        IGatewayVariable rxCounterVariable;
        DSCANMMGatewayBlockSettings gatewayRow;

        #region Constants
        /// <summary>
        /// Short names of the counter variables; the C1 pair serves bus 1 and the C2 pair any other
        /// bus number.
        /// </summary>
        private const string C1TXCnt = "C1TXCnt";
        private const string C1RXCnt = "C1RXCnt";
        private const string C2TXCnt = "C2TXCnt";
        private const string C2RXCnt = "C2RXCnt";
        private const string slashToken = "/";
        #endregion

        IController controller;

        /// <summary>
        /// The constructor stores the bus number here; it selects the counters and the main block
        /// and is passed on to the matrix.
        /// </summary>
        int gatewayBusID = -1;
        int IGatewayController.GWBusID
        {
            get
            {
                return gatewayBusID;
            }
            set
            {
                gatewayBusID = value;
            }
        }

        IGatewayCommunicationMatrix IGatewayController.GatewayCommunicationMatrix
        {
            get
            {
                if (null == gatewayCommunicationMatrix)
                {
                    PopulateGWCommunicationsMatrix();
                }
                return gatewayCommunicationMatrix;
            }
            set
            {
                gatewayCommunicationMatrix = value;
            }
        }

        IController IGatewayController.Controller
        {
            get
            {
                return controller;
            }
            set
            {
                controller = value;
            }
        }

        IGatewayVariable IGatewayController.TXCounterVariable
        {
            get
            {
                if (null == txCounterVariable)
                {
                    PopulateTXCounterVariable();
                }
                return txCounterVariable;
            }
            set
            {
                txCounterVariable = value;
            }
        }

        IGatewayVariable IGatewayController.RXCounterVariable
        {
            get
            {
                if (null == rxCounterVariable)
                {
                    PopulateRXCounterVariable();
                }
                return rxCounterVariable;
            }
            set
            {
                rxCounterVariable = value;
            }
        }

        public CANGWController(DSCANMMGatewayBlockSettings gatewayRow, string controllerName, int busID, IController controller, object parent) : base(parent)
        {
            this.gatewayRow = gatewayRow;
            gatewayBusID = busID;
            this.controller = controller;
        }

        /// <summary>
        /// Takes the first gateway variable whose short name is C1RXCnt for bus 1, or C2RXCnt
        /// otherwise, and whose Trc is not empty. Its path is the global TRC prefix, a slash and
        /// the Trc, so prefix P with Trc R gives P/R. With no match the field stays null and the
        /// getter searches again on the next read.
        /// </summary>
        private void PopulateRXCounterVariable()
        {
            List<DsVariable> variables = gatewayRow.Variable;
            if (null != variables)
            {
                string shortNameSearch = gatewayBusID == 1 ? C1RXCnt : C2RXCnt;
                foreach (DsVariable variable in variables)
                {
                    if (variable.ShortName == shortNameSearch && false == string.IsNullOrEmpty(variable.Trc))
                    {
                        rxCounterVariable = new GatewayVariable(variable.Name, this);
                        rxCounterVariable.TRCPath = gatewayRow.TRCInfo.TRCPrefixGlobal + CANGWController.slashToken + variable.Trc;
                        rxCounterVariable.ShortName = variable.ShortName;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same search as PopulateRXCounterVariable, for the transmit counter names C1TXCnt and
        /// C2TXCnt.
        /// </summary>
        private void PopulateTXCounterVariable()
        {
            List<DsVariable> variables = gatewayRow.Variable;
            if (null != variables)
            {
                string shortNameSearch = gatewayBusID == 1 ? C1TXCnt : C2TXCnt;
                foreach (DsVariable variable in variables)
                {
                    if (variable.ShortName == shortNameSearch && false == string.IsNullOrEmpty(variable.Trc))
                    {
                        txCounterVariable = new GatewayVariable(variable.Name, this);
                        txCounterVariable.TRCPath = gatewayRow.TRCInfo.TRCPrefixGlobal + CANGWController.slashToken + variable.Trc;
                        txCounterVariable.ShortName = variable.ShortName;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a gateway matrix on every call, passing null as the matrix when no controller
        /// matrix carries the looked-up name, so after the first read the getter does not rebuild
        /// it. The first name match wins. The controller must be set, because its matrices are
        /// enumerated without a null check.
        /// </summary>
        private void PopulateGWCommunicationsMatrix()
        {
            string communicationMatrixName = GetCommunicationMatrixName(gatewayBusID);
            ICommunicationMatrix matchingCommunicationMatrix = null;
            foreach (ICommunicationMatrix communicationMatrix in controller.CommunicationMatrices)
            {
                if (communicationMatrix.Name == communicationMatrixName)
                {
                    matchingCommunicationMatrix = communicationMatrix;
                    break;
                }
            }
            gatewayCommunicationMatrix = new CANGWCommunicationMatrix(gatewayRow, gatewayBusID, matchingCommunicationMatrix, this);
        }

        /// <summary>
        /// Returns the NameRef of the first main block whose GWBus equals the bus number as an
        /// invariant string, or an empty string when there are no main blocks or none matches.
        /// </summary>
        private string GetCommunicationMatrixName(int m_GWBusID)
        {
            string communicationMatrixName = string.Empty;
            List<DsGateWayCANMMMainBlock> mainBlocks = gatewayRow.CANMMMainBlock;
            if (null != mainBlocks)
            {
                foreach (DsGateWayCANMMMainBlock mainblock in mainBlocks)
                {
                    if (mainblock.GWBus == m_GWBusID.ToString(CultureInfo.InvariantCulture))
                    {
                        communicationMatrixName = mainblock.NameRef;
                        break;
                    }
                }
            }
            return communicationMatrixName;
        }
    }
}
