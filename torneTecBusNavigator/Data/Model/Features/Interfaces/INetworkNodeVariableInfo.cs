using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Network node variable info of the bus model.
    /// </summary>
    public interface INetworkNodeVariableInfo : IBnObject
    {
        IVariable ECUEnable { get; set; }
    }
}
