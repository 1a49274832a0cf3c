using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Ethernet channel of the bus model.
    /// </summary>
    public interface IEthernetChannel : IChannel
    {
    }
}
