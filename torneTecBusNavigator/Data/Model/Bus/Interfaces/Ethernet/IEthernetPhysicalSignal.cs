using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Ethernet
{
    /// <summary>
    /// Ethernet physical signal of the bus model.
    /// </summary>
    public interface IEthernetPhysicalSignal : IPhysicalSignal
    {
    }
}
