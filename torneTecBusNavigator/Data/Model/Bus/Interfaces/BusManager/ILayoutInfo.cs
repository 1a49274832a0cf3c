namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Layout info of the bus model.
    /// </summary>
    public interface ILayoutInfo
    {
    }
}
