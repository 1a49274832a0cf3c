using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a network node.
    /// </summary>
    public interface INetworkNodeVariableInfo : IBnObject
    {
        /// <summary>
        /// ECUEnable
        /// </summary>
        IVariable ECUEnable { get; set; }
    }
}
