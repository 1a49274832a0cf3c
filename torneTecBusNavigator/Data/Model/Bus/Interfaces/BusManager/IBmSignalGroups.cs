using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// A collection of signal group items.
    /// </summary>
    public interface IBmSignalGroups : IBnCollection<IBmSignalGroup>
    {
    }
}
