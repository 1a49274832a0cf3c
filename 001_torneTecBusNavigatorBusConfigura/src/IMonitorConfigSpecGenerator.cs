/*
 * Builds a monitoring configuration for an object, protocol type, update rate and capture filter
 * string, and fills its pass and block infos from different sources.
 */
using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IMonitorConfigSpecGenerator
    {
        /// <summary>
        /// The interface sets no range for updateRate and no format for captureFilterString.
        /// </summary>
        IMonitoringConfiguration CreateMonitoringConfig(IBnObject obj, ProtocolType protocolType, int updateRate, string captureFilterString);

        /// <summary>
        /// Overloads differ only in the source: a bus configuration, hardware, controller or single
        /// monitoring filter; each returns void and takes the configuration to update.
        /// </summary>
        void UpdateMonitoringPassAndBlockInfos(IBusConfiguration busConfiguration,
                                               IMonitoringConfiguration monitoringConfig);

        void UpdateMonitoringPassAndBlockInfos(IHardware hardware,
                                              IMonitoringConfiguration monitoringConfig);

        void UpdateMonitoringPassAndBlockInfos(IController controller,
                                              IMonitoringConfiguration monitoringConfig);

        void UpdateMonitoringPassAndBlockInfos(IMonitoringFilter monitoringFilter,
                                              IMonitoringConfiguration monitoringConfig);
    }
}
