using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// A list of variables (e.g. the raw bytes of a message).
    /// </summary>
    public interface IVariablePaths : IBnNamedCollection<IVariable>
    {
    }
}
