using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services
{
    /// <summary>
    /// The display formats that the user chose for the program's views.
    /// </summary>
    public interface IVisualizationInfoService
    {
        /// <summary>
        /// How identifiers are shown.
        /// </summary>
        VisualType IdFormat { get; }

        /// <summary>
        /// How data bytes are shown.
        /// </summary>
        VisualType DataByteFormat { get; }
    }
}
