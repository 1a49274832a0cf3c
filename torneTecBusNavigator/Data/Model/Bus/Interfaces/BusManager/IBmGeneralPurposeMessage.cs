using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// General purpose message of the bus manager model.
    /// </summary>
    public interface IBmGeneralPurposeMessage : IBnNamedObject
    {
    }
}
