/*
 * Adds to the generic controller a single read-only flag for whether CAN FD is enabled.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can
{
    /// <summary>
    /// A CAN controller.
    /// </summary>
    public interface ICanController : IController
    {
        bool IsCanFdEnabled { get; }
    }
}
