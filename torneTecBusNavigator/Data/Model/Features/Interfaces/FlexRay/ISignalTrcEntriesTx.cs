using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Signal TRC entries Tx of the bus model.
    /// </summary>
    public interface ISignalTrcEntriesTx : IBnNamedObject
    {
        IVariable Value { get; set; }

        IVariable PhysicalValue { get; set; }
    }
}
