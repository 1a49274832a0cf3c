using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// A collection of FlexRay frame triggering items.
    /// </summary>
    public interface IFlexRayFrameTriggerings : IBnCollection<IFlexRayFrameTriggering>
    {
    }
}
