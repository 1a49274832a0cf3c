namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm identifier of the bus model.
    /// </summary>
    public interface IBmIdentifier
    {
    }
}
