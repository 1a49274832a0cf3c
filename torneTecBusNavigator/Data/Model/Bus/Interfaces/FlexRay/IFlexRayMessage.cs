using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray message of the bus model.
    /// </summary>
    public interface IFlexRayMessage : IMessage
    {
    }
}
