using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The controllers of a hardware.
    /// </summary>
    public interface IControllers : IBnNamedCollection<IController>
    {
    }
}
