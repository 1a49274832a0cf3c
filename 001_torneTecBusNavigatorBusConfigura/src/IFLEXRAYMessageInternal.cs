/*
 * Internal FlexRay message operations: Restore, a bool-returning configuration update taking an
 * object, and per-direction view visibility.
 */
using torneTec.BusNavigator.Automation;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IFLEXRAYMessageInternal
    {
        void Restore();

        bool UpdateConfiguration(object thisObject);

        void UpdateViewVisibility(Direction direction, bool status);
    }
}
