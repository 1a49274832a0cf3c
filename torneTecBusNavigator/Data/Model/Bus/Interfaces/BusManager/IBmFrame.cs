using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm frame of the bus model.
    /// </summary>
    public interface IBmFrame : IBnNamedObject
    {
        IMessages PDUs { get; set; }

        MessageFormat CanMessageFormat { get; set; }

        uint ID { get; set; }
    }
}
