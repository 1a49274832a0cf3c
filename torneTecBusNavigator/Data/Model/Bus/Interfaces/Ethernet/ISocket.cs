using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Socket of the bus model.
    /// </summary>
    public interface ISocket : IBnNamedObject
    {
    }
}
