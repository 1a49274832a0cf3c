using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Variable paths of the bus model.
    /// </summary>
    public interface IVariablePaths : IBnNamedCollection<IVariable>
    {
    }
}
