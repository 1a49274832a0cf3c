// Stand-in for the host program's adapter events: what the value access (002) reports to the host.
namespace ControlDesk.Common.BusNavigationInterfacesCD.Internal
{
    public interface IControlDeskBusConfigurationAdapterEvents
    {
        /// <summary>
        /// The watched variables cannot be read because the application no longer runs on its platform.
        /// </summary>
        void OnHardwareInaccessibleError();
    }
}
