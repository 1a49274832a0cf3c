using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The channels of a network node.
    /// </summary>
    public interface IChannels : IBnNamedCollection<IChannel>
    {
    }
}
