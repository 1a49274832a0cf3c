using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a communication matrix.
    /// </summary>
    public interface IMatrixVariableInfo : IBnObject
    {
        /// <summary>
        /// Gets or sets prefix for all variables that are created as model code result variables for a bus configuration.
        /// </summary>
        IVariable ReplayPrefix { get; set; }
    }
}
