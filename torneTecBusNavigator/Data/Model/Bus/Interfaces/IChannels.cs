using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Channels of the bus model.
    /// </summary>
    public interface IChannels : IBnNamedCollection<IChannel>
    {
    }
}
