using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Signal TRC Tx inspect group of the bus model.
    /// </summary>
    public interface ISignalTrcTxInspectGroup : IBnNamedObject
    {
    }
}
