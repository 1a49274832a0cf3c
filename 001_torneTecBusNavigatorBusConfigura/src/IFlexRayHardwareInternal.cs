/*
 * Gives internal code read-only access to the IBnController of a FlexRay hardware object.
 */
using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IFlexRayHardwareInternal
    {
        IBnController Controller { get; }
    }
}
