using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can
{
    /// <summary>
    /// Can controller of the bus model.
    /// </summary>
    public interface ICanController : IController
    {
        bool IsCanFdEnabled { get; }
    }
}
