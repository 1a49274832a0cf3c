using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// Flex ray frame triggering of the bus model.
    /// </summary>
    public interface IFlexRayFrameTriggering : IBnNamedObject
    {
    }
}
