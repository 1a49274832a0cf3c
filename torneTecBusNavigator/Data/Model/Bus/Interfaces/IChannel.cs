using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// A channel of a network node, carrying messages and frames.
    /// </summary>
    public interface IChannel : IBnNamedObject
    {
        IMessages BusMessages { get; set; }

        IFrames Frames { get; set; }
    }
}
