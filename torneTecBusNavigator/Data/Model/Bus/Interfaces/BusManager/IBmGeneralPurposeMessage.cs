using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm general purpose message of the bus model.
    /// </summary>
    public interface IBmGeneralPurposeMessage : IBnNamedObject
    {
    }
}
