/*
 * Exposes an inner message object typed only as object, so callers must cast it to use it.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IAliasBusMessage
    {
        object InternalMessage { get; }
    }
}
