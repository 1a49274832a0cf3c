using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// A collection of FlexRay frame timing items.
    /// </summary>
    public interface IFlexRayFrameTimings : IBnCollection<IFlexRayFrameTiming>
    {
    }
}
