using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin
{
    /// <summary>
    /// LIN physical signal of the bus model.
    /// </summary>
    public interface ILinPhysicalSignal : IPhysicalSignal
    {
    }
}
