namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Version of the bus model.
    /// </summary>
    public interface IVersion
    {
    }
}
