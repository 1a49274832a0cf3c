using torneTec.BusNavigator.Services.ErrorService;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator.Interfaces
{
    /// <summary>
    /// Checks whether a logger can record bus statistics.
    /// </summary>
    public interface IBusStatisticValidator
    {
        /// <summary>
        /// Returns false and the message that says why when bus statistics cannot be recorded.
        /// </summary>
        bool IsBusStatisticFeatureAvailable(out IErrorMessage error);
    }
}
