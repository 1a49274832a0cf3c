using IVariable = torneTec.BusNavigator.Data.Model.Features.Interfaces.IVariable;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Business.Enums;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Internal message data shared across protocols, including the RTI message object behind it.
    /// </summary>
    public interface IMessageInternal 
    {
        /// <summary>
        /// Variable that holds the message as free raw data.
        /// </summary>
        IVariable FreeRawMessage { get; set; }

        bool IsECUPresent { get; set; }

        /// <summary>
        /// The underlying RTI client message.
        /// </summary>
        DSRTIMessage RTIMessage { get; }

        /// <summary>
        /// Internal message type classification.
        /// </summary>
        MessageTypes MessageTypeInternal { get; }
    }
}
