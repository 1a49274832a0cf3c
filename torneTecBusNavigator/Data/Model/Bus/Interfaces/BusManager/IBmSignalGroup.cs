using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Signal group of the bus manager model.
    /// </summary>
    public interface IBmSignalGroup : IBnNamedObject
    {
    }
}
