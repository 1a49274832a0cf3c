namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Identifier of the bus manager model.
    /// </summary>
    public interface IBmIdentifier
    {
    }
}
