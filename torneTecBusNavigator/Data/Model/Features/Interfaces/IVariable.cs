using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Variable of the bus model.
    /// </summary>
    public interface IVariable : IBnNamedObject
    {
    }
}
