using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray channel of the bus model.
    /// </summary>
    public interface IFlexRayChannel : IChannel
    {
    }
}
