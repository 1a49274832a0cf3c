/*
 * Declares the internal side of a bus configuration: object-model events, online state, variable
 * access by path, replay and matrix hooks, and view-visibility callbacks that return object. It
 * holds no state itself; what each returned object or bool means is up to the implementer.
 */
using torneTec.BusNavigator.BusNavigatorCommonTypes.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using EventArgs = System.EventArgs;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IBusConfigurationInternal
    {
        IObjectModelEvents ObjectModelEvents { get; }

        Property<bool> IsOnline { get; set; }

        BNVBaseConfig BaseConfiguration { get; }

        /// <summary>
        /// Values are addressed by a string path; WriteValue takes the value first and the path
        /// second and reports the outcome as a bool.
        /// </summary>
        object ReadValue(string variablePath);

        object OnGenerateDynamicLayout(IBnObject currentObject, ILayoutInfo dynamicLayoutInfo);

        bool WriteValue(object value, string variablePath);

        bool OnReplayRunningStateChanged(IReplay replay, bool state);
        bool OnReplayActiveStatusChanged(IReplay replay, bool activateState);
        void OnItemSelected(object item);
        bool IsMonitoring(IController controller);
        bool ActivateMatrix(ICommunicationMatrix matrixToActivate);
        void OnLocateConsumer(object source);
        object OnRXViewVisibleChange(object message);
        object OnTXViewVisibleChange(object message);
        object OnInspectionViewVisibleChange(IMessage message);
        object OnManipulationViewVisibleChange(IMessage message);
        string SystemName { get; }
        ILayoutGenerator LayoutGenerator { get; }

        bool VisualStyle { get; set; }
        /// <summary>
        /// These take (sender, EventArgs) instead of a message; EventArgs is System.EventArgs
        /// through the using alias.
        /// </summary>
        object OnTxStatusViewVisibleChange(object sender, EventArgs e);
        object OnErrorStatusViewVisibleChange(object sender, EventArgs e);

        object OnViewVisibleChangeEvent(object sender, EventArgs e);
    }
}
