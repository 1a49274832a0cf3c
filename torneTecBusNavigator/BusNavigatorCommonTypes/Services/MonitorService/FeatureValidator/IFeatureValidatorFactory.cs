using torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Services.MonitorService.FeatureValidator
{
    /// <summary>
    /// Makes the checks whether a feature can be used.
    /// </summary>
    public interface IFeatureValidatorFactory
    {
        IBusStatisticValidator GetBusStatisticValidator(ILogging logger);
    }
}
