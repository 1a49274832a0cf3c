using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Identifiers and data bytes are shown hexadecimal.
    /// </summary>
    public class VisualizationInfoService : IVisualizationInfoService
    {
        public VisualType IdFormat => VisualType.Hex;

        public VisualType DataByteFormat => VisualType.Hex;
    }
}
