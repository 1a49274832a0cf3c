namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm bus configuration of the bus model.
    /// </summary>
    public interface IBmBusConfiguration
    {
    }
}
