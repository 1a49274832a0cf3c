using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;

namespace torneTec.BusNavigator.Services.VCC
{
    /// <summary>
    /// What the platform of a vehicle communication access system tells about its buses.
    /// </summary>
    public interface IPlatformInfoService
    {
        /// <summary>
        /// Whether the platform runs the controller with CAN FD.
        /// </summary>
        bool IsCanFdEnabled(ICanController controller);
    }
}
