using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Controllers of the bus model.
    /// </summary>
    public interface IControllers : IBnNamedCollection<IController>
    {
    }
}
