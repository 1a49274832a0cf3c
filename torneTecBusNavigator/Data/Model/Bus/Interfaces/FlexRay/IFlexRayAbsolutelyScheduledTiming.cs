using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray absolutely scheduled timing of the bus model.
    /// </summary>
    public interface IFlexRayAbsolutelyScheduledTiming : IBnNamedObject
    {
    }
}
