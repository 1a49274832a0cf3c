/*
 * Models a CAN gateway block from its settings row, exposing the row's version, a global enable
 * variable and the gateway controllers for buses 1 and 2. Controllers are built lazily: the row's
 * CANMM controller entry for the bus gives a controller name, which is matched against the parent
 * hardware's controllers. Each new gateway controller's matrix is subscribed to, so that
 * active-state changes reach this object. On each notice the gateway recomputes Active from both
 * buses' matrices and raises GatewayActiveStateChanged when the value flips. View and locate
 * requests are passed to the enclosing bus configuration.
 */
using System;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(true),
        ClassInterface(ClassInterfaceType.None)]
    public class CANGateway : BnNamedObject, IGateway, IGatewayInternal, ILocatable
    {
        private bool active;
        DSCANMMGatewayBlockSettings gateWayRow;
        IGatewayController gatewayController1;
        IGatewayController gatewayController2;
        IGatewayVariable enableVariable;
        public event EventHandler GatewayActiveStateChanged;
        const int Controller1Index = 1;
        const int Controller2Index = 2;
        public event EventHandler ViewVisibleChangeEvent;
        const string GlobalEnable = "GlobalEnable";

        /// <summary>
        /// gatewayRow must not be null, since its Name is read before the body runs; the row is
        /// kept and backs Version and MetaData.
        /// </summary>
        public CANGateway(IBnObject parent, DSCANMMGatewayBlockSettings gatewayRow) : base(gatewayRow.Name, parent)
        {
            gateWayRow = gatewayRow;
        }

        /// <summary>
        /// Asks the bus configuration found through ConfigurationHelper for a view and returns its
        /// result, or null when none is found. It then raises ViewVisibleChangeEvent for local
        /// listeners either way.
        /// </summary>
        private object RaiseViewVisibleChangeEvent()
        {
            object retVal = null;
            var busConfig = ConfigurationHelper.GetBusConfiguration(this) as IBusConfigurationInternal;
            if (null != busConfig)
            {
                retVal = busConfig.OnViewVisibleChangeEvent(this, new EventArgs());
            }
            if (null != ViewVisibleChangeEvent)
            {
                ViewVisibleChangeEvent(this, new EventArgs());
            }

            return retVal;
        }

        /// <summary>
        /// Hands this gateway to the nearest IBusConfigurationInternal ancestor; with no such
        /// ancestor nothing happens.
        /// </summary>
        public void LocateConsumer()
        {
            IBusConfigurationInternal busConfig = BnObjectExtensions.GetParent<IBusConfigurationInternal>(this);
            if (null != busConfig)
            {
                busConfig.OnLocateConsumer(this);
            }
        }

        /// <summary>
        /// Resolves a bus index to a hardware controller in two steps: index to name through the
        /// row, then name to controller through the parent. Returns null when either step fails.
        /// </summary>
        private IController GetController(int controllerIndex)
        {
            string controllerName = GetControllerName(controllerIndex);
            return GetReferredController(controllerName);
        }

        /// <summary>
        /// Returns the controller referred to by controller name
        /// </summary>
        /// <param name="controllerName">controller name whose controller should be returned</param>
        /// <returns>Refferred controller. Null if the controller is not found</returns>
        private IController GetReferredController(string controllerName)
        {
            // Only a parent that is IHardware is searched; any other parent gives null.
            IHardware hardware = Parent as IHardware;
            if (null != hardware)
            {
                foreach (IController controller in hardware.Controllers)
                {
                    // An empty name from a failed index lookup matches only a controller whose
                    // name is empty.
                    if (controllerName == controller.Name)
                    {
                        return controller;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the controller name refferred in the give controller index
        /// </summary>
        /// <param name="controllerIndex">Controller index which needs to be serched</param>
        /// <returns>Controller name</returns>
        private string GetControllerName(int controllerIndex)
        {
            string controllerName = string.Empty;
            // CANMMController is enumerated without a null check; the first entry whose GWBus
            // equals the index as an invariant string, so 2 matches "2", supplies the name.
            foreach (DsGateWayCANMMController controller in gateWayRow.CANMMController)
            {
                if (controller.GWBus == controllerIndex.ToString(CultureInfo.InvariantCulture))
                {
                    controllerName = controller.NameRef;
                    break;
                }
            }
            return controllerName;
        }

        /// <summary>
        /// Retrieves and returns the gateway controller
        /// </summary>
        /// <param name="controllerIndex">controller index which needs to be searched</param>
        private IGatewayController GetGateWayController(int controllerIndex)
        {
            IGatewayController gwController = null;
            string controllerName = GetControllerName(controllerIndex);
            IController controller = GetController(controllerIndex);
            gwController = new CANGWController(gateWayRow, controllerName, controllerIndex, controller, this);
            // Reading GatewayCommunicationMatrix here builds the matrix at once, so the
            // subscription below exists from the moment the controller is created; a freshly built
            // CANGWController creates its matrix on this first read, so the check passes whenever
            // that build succeeds.
            if (null != gwController.GatewayCommunicationMatrix)
            {
                (gwController.GatewayCommunicationMatrix as IGWCommunicationMatrixInternal).MainBlockGatewayActiveStateChanged += new EventHandler(OnMainBlockGatewayActiveStateChanged);
            }
            return gwController;
        }

        /// <summary>
        /// Reads and returns the global enable variable
        /// </summary>
        /// <returns>Global enable variable</returns>
        private IGatewayVariable PopulateEnableVariable()
        {
            // Returns the first row variable whose short name is GlobalEnable, or null, in which
            // case the EnableVariable getter searches again on the next read. Its path is the
            // global TRC prefix followed directly by the Trc, with no separator added here.
            IGatewayVariable gwGlobalEnable = null;
            foreach (DsVariable var in gateWayRow.Variable)
            {
                if (var.ShortName == GlobalEnable)
                {
                    gwGlobalEnable = new GatewayVariable(var.Name, this);
                    gwGlobalEnable.ShortName = var.ShortName;
                    gwGlobalEnable.TRCPath = gateWayRow.TRCInfo.TRCPrefixGlobal + var.Trc;
                    break;
                }
            }
            return gwGlobalEnable;
        }

        /// <summary>
        /// Works like RaiseViewVisibleChangeEvent, but finds the configuration through GetParent
        /// and raises no local event; returns null without a configuration.
        /// </summary>
        public object GenerateView()
        {
            IBusConfigurationInternal busConfig = BnObjectExtensions.GetParent<IBusConfigurationInternal>(this);
            return busConfig?.OnViewVisibleChangeEvent(this, new EventArgs());
        }

        #region IGateway Members
        bool IGateway.Enable
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Built on first read and cached; assigning null makes the next read build a fresh
        /// controller and subscribe to it again.
        /// </summary>
        IGatewayController IGateway.GatewayController1
        {
            get
            {
                if (null == gatewayController1)
                {
                    gatewayController1 = GetGateWayController(Controller1Index);
                }
                return gatewayController1;
            }
            set
            {
                gatewayController1 = value;
            }
        }

        IGatewayController IGateway.GatewayController2
        {
            get
            {
                if (null == gatewayController2)
                {
                    gatewayController2 = GetGateWayController(Controller2Index);
                }
                return gatewayController2;
            }
            set
            {
                gatewayController2 = value;
            }
        }

        IGatewayVariable IGateway.EnableVariable
        {
            get
            {
                if (null == enableVariable)
                {
                    enableVariable = PopulateEnableVariable();
                }
                return enableVariable;
            }
            set
            {
                enableVariable = value;
            }
        }

        string IGateway.Version
        {
            get
            {
                return gateWayRow.Version;
            }
            set
            {
                // Writes go straight into the settings row, so MetaData shows the change.
                gateWayRow.Version = value;
            }
        }

        private void OnMainBlockGatewayActiveStateChanged(object sender, EventArgs e)
        {
            SetGateWayActiveState();
        }

        /// <summary>
        /// Reads both controllers, building them if needed, and updates Active only when both
        /// matrices are present: true if both are active, false otherwise. For example, bus 1
        /// active and bus 2 inactive gives false, while a missing matrix on either bus leaves
        /// Active as it was.
        /// </summary>
        private void SetGateWayActiveState()
        {
            if (null != ((this as IGateway).GatewayController1.GatewayCommunicationMatrix.CommunicationMatrix) && null != ((this as IGateway).GatewayController2.GatewayCommunicationMatrix.CommunicationMatrix))
            {
                if ((this as IGateway).GatewayController1.GatewayCommunicationMatrix.CommunicationMatrix.Active && (this as IGateway).GatewayController2.GatewayCommunicationMatrix.CommunicationMatrix.Active)
                {
                    (this as IGatewayInternal).Active = true;
                }
                else
                {
                    (this as IGatewayInternal).Active = false;
                }
            }
        }

        private void RaiseGatewayActiveStateChanged()
        {
            if (null != GatewayActiveStateChanged)
            {
                GatewayActiveStateChanged(this, new EventArgs());
            }
        }

        #endregion

        #region IGatewayInternal Members
        public bool Active
        {
            get
            {
                return active;
            }
            set
            {
                // The event fires only on a real change, so repeated notices with the same result
                // raise nothing.
                if (active != value)
                {
                    active = value;
                    RaiseGatewayActiveStateChanged();
                }
            }
        }

        /// <summary>
        /// Exposes the settings row this gateway was built from.
        /// </summary>
        public object MetaData
        {
            get { return gateWayRow; }
        }
        #endregion
    }
}
