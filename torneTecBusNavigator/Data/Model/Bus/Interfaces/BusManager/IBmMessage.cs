using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Message of the bus manager model.
    /// </summary>
    public interface IBmMessage : IBnNamedObject
    {
        ProtocolType ProtocolType { get; set; }
    }
}
