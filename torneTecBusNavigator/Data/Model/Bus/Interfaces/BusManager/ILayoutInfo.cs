namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// The settings of a generated layout.
    /// </summary>
    public interface ILayoutInfo
    {
    }
}
