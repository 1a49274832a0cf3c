using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Frames of the bus model.
    /// </summary>
    public interface IFrames : IBnCollection<IFrame>
    {
    }
}
