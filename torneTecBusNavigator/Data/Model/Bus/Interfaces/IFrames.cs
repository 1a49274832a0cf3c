using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The frames of a channel.
    /// </summary>
    public interface IFrames : IBnCollection<IFrame>
    {
    }
}
