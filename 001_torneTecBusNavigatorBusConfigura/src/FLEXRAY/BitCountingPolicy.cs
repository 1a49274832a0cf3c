/*
 * Names the FlexRay bit counting policies; UNKNOWN is zero, the enum's default value.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY
{
    public enum BitCountingPolicy
    {
        UNKNOWN = 0,
        MONOTONE = 1,
        SAWTOOTH = 2
    }
}
