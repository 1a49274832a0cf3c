// Stand-in for the host program's error ids of the value access (002).
namespace BusNavigatorErrorHandlerCD
{
    public enum ControlDeskErrorID
    {
        UNHANDLED_ERROR,
        VARIABLE_READ_FAILED,
        ACQUIRING_COM_INTERFACE_BROWSER_FAILED,
        GET_PLATFORM_NAME_FAILED,
        GET_REGISTERED_PLATFORMS_FAILED
    }
}
