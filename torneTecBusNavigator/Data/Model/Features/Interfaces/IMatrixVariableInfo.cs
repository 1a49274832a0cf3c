using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a communication matrix.
    /// </summary>
    public interface IMatrixVariableInfo : IBnObject
    {
        IVariable ReplayPrefix { get; set; }
    }
}
