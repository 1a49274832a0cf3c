namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bus configuration of the bus manager model.
    /// </summary>
    public interface IBmBusConfiguration
    {
    }
}
