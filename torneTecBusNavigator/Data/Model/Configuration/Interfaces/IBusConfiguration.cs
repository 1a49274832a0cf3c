namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Bus configuration of the bus model.
    /// </summary>
    public interface IBusConfiguration
    {
    }
}
