
/*
 * Reports a processor's RTICANMM and RTILINMM versions as strings.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IProcessorInternal
    {
        string GetRTICANMMVersion();
        string GetRTILINMMVersion();
    }
}
