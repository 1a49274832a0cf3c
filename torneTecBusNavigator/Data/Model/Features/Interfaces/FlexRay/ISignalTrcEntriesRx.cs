using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Signal trc entries rx of the bus model.
    /// </summary>
    public interface ISignalTrcEntriesRx : IBnNamedObject
    {
        IVariable PhysicalValue { get; set; }

        IVariable Status { get; set; }

        IVariable Value { get; set; }
    }
}
