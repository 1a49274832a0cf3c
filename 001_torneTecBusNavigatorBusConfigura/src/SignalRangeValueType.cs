/*
 * Chooses a signal's range source: USER, DBC or FITToBIT.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum SignalRangeValueType
    {
        USER,
        DBC,
        FITToBIT
    }
}
