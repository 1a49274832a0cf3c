using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray physical signal of the bus model.
    /// </summary>
    public interface IFlexRayPhysicalSignal : IPhysicalSignal
    {
    }
}
