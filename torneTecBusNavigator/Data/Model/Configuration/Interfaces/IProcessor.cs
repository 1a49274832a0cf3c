namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Processor of the bus model.
    /// </summary>
    public interface IProcessor
    {
    }
}
