namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Array data type properties of the bus model.
    /// </summary>
    public interface IArrayDataTypeProperties
    {
    }
}
