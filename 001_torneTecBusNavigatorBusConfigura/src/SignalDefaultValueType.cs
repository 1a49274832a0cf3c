/*
 * Chooses a signal's default value source: ZERO, DBC or USER.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum SignalDefaultValueType
    {
        ZERO,
        DBC,
        USER
    }
}
