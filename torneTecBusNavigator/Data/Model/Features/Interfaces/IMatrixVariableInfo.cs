using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Matrix variable info of the bus model.
    /// </summary>
    public interface IMatrixVariableInfo : IBnObject
    {
        IVariable ReplayPrefix { get; set; }
    }
}
