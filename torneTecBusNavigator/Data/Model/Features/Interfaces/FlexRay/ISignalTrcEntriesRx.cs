using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Signal TRC entries Rx of the bus model.
    /// </summary>
    public interface ISignalTrcEntriesRx : IBnNamedObject
    {
        /// <summary>
        /// Setters do nothing, so the variables can only change by rebuilding the object from the database entry.
        /// </summary>
        IVariable PhysicalValue { get; set; }

        IVariable Status { get; set; }

        IVariable Value { get; set; }
    }
}
