using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Channel of the bus model.
    /// </summary>
    public interface IChannel : IBnNamedObject
    {
        IMessages BusMessages { get; set; }

        IFrames Frames { get; set; }
    }
}
