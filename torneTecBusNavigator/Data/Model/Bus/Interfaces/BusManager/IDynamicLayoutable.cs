namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Dynamic layoutable of the bus model.
    /// </summary>
    public interface IDynamicLayoutable
    {
    }
}
