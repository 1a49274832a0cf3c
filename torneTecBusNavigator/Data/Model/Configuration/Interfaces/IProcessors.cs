namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Processors of the bus model.
    /// </summary>
    public interface IProcessors
    {
    }
}
