/*
 * Collection of monitors under one parent, holding at most one monitor per protocol type. Add
 * names a new monitor, seeds its view settings from the global per-protocol defaults when it has
 * none, and registers it. The wizard then opens the host monitoring options dialog in create mode
 * and removes the monitor again unless the user confirms with OK. A running monitor is stopped
 * before it is removed.
 */
using System;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument.Helper;
using torneTec.BusNavigator.BusConfigurationDocument.Wizards;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.GlobalSettingsService;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Monitors : UserObjectCollection<IMonitor>, IMonitors, IMonitorsInternal
    {
        private const string StrFilterMonitorPrefix = "Monitor";

        /// <summary>
        /// Unlike MonitoringFilters, this collection registers with Feature.Default and
        /// UserObject.Default.
        /// </summary>
        public Monitors(IBnObject parent, IUserObjectRenamer renamer) : base(parent, Feature.Default, UserObject.Default, renamer)
        {

        }

        public override IMonitor Add(ProtocolType protocolType)
        {
            IMonitor monitor = null;

            // A second monitor for a protocol that already has one is refused: nothing is created
            // and Add returns null.
            if (IsMonitorWithProtocolTypeExistent(protocolType) == false)
            {

                string name = GenerateName(protocolType, StrFilterMonitorPrefix, Parent);

                monitor = new Monitor(Parent, protocolType, null, name);

                // Defaults are applied only when the new monitor has no setting yet. A missing
                // global settings service, protocol entry or active column set skips this step and
                // leaves MonitorSetting as it is.
                if (monitor.MonitorSetting == null)
                {
                    var globalSettingsService = BusNavigatorServiceProvider.GetService<IGlobalSettingsService>();
                    IVisualizationInfoService visualizationInfoService = BusNavigatorServiceProvider.GetService<IVisualizationInfoService>();

                    if (globalSettingsService != null)
                    {
                        // SingleOrDefault gives null when no entry has this protocol and throws
                        // InvalidOperationException if more than one entry does.
                        var monitorDefaultSetting = globalSettingsService.MonitorDefaultSettings.MonitoringViewSettings.SingleOrDefault(a => a.ProtocolType == protocolType);
                        if (monitorDefaultSetting != null)
                        {
                            // The active set is the working column set whose Guid equals
                            // GuidOfActiveColumnSet. A null or unknown GUID finds none.
                            IColumnSet workingColumnSet = monitorDefaultSetting.WorkingColumnSets.SingleOrDefault(a => a.Guid == monitorDefaultSetting.GuidOfActiveColumnSet);

                            if (workingColumnSet != null)
                            {
                                // Display formats come from the visualization info service when it
                                // is available and otherwise from the protocol defaults. For
                                // example, with no service and values from the
                                // MonitorDefaultSetting constructor, both formats are hexadecimal.
                                var monitorSetting = new MonitorSetting(monitor)
                                {
                                    ColumnSet = workingColumnSet,
                                    ScrollMode = monitorDefaultSetting.ScrollMode,
                                    BusStatisticsWindowSize = monitorDefaultSetting.BusStatisticsWindowSize,
                                    BusStatisticsVisible = monitorDefaultSetting.BusStatisticsVisible,
                                    DataDisplayFormat = visualizationInfoService != null ? visualizationInfoService.DataByteFormat : monitorDefaultSetting.DataDisplayFormat,
                                    IdDisplayFormat = visualizationInfoService != null ? visualizationInfoService.IdFormat : monitorDefaultSetting.IdDisplayFormat,
                                    KernelSubViewMode = monitorDefaultSetting.KernelSubViewMode,
                                    KernelViewMode = monitorDefaultSetting.KernelViewMode
                                };

                                monitor.MonitorSetting = monitorSetting;
                            }
                        }
                    }

                }

                // If TryAdd fails, the monitor is discarded and Add returns null.
                if (TryAdd(monitor) == false)
                {
                    monitor = null;
                }
            }

            return monitor;
        }

        public IMonitor StartAddWizard(ProtocolType protocolType)
        {

            IMonitor monitor = Add(protocolType);
            if (monitor != null)
            {

                // The dialog edits the monitor's host monitoring options. Any result other than OK
                // undoes the add and returns null, so the caller gets a monitor only after
                // confirmation.
                MonitorConfigureMonitoringSettings frmMonitoringSettings = new MonitorConfigureMonitoringSettings(monitor.HostMonitoringOptions, DialogMode.Create);
                if (frmMonitoringSettings.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return monitor;
                }
                else
                {
                    CancelAdd(monitor);
                    return null;
                }
            }

            return null;
        }

        internal override void PrepareRemove(IMonitor monitor)
        {
            // Monitoring is switched off before removal, and a monitor that is already stopped is
            // left as it is.
            if (monitor.IsMonitoring)
            {
                monitor.IsMonitoring = false;
            }

            base.PrepareRemove(monitor);
        }

        private bool IsMonitorWithProtocolTypeExistent(ProtocolType protocolType)
        {
            // This scans the monitors already in the collection and compares their protocol types.
            return this.Any(g => g.ProtocolType == protocolType);
        }
    }
}
