using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin
{
    /// <summary>
    /// A collection of LIN physical compu scale items.
    /// </summary>
    public interface ILinPhysicalCompuScales : IBnNamedCollection<ILinPhysicalCompuScale>
    {
    }
}
