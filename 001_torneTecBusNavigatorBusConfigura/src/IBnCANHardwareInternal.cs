
/*
 * Exposes the DsCANSystem behind a CAN hardware object, read-only.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IBnCANHardwareInternal
    {
        DsCANSystem CANSystem { get; }
    }
}
