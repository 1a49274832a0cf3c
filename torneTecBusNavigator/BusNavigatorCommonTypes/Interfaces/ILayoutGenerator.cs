namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Interfaces
{
    /// <summary>
    /// Makes the host layouts (views) for the objects of a bus configuration.
    /// </summary>
    public interface ILayoutGenerator
    {
    }
}
