/*
 * Collection of monitoring filters under one parent, registered for the Monitoring feature and the
 * Filter user-object kind. Add names each new filter from the "Filter" prefix and its protocol.
 * The wizard adds the filter first, then opens the protocol's settings dialog and undoes the add
 * on cancel. Before a filter is removed, its loggings, monitors and replays are emptied through
 * SilentClear.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MonitoringFilters : UserObjectCollection<IMonitoringFilter>, IMonitoringFilters, IMonitoringFiltersInternal
    {
        private const string STRFILTERPREFIX = "Filter";

        public MonitoringFilters(IBnObject parent, IUserObjectRenamer renamer) : base(parent, Feature.Monitoring, UserObject.Filter, renamer)
        {

        }

        #region Override

        public override IMonitoringFilter Add(Data.Model.Bus.Enums.ProtocolType protocolType)
        {
            string name = GenerateName(protocolType, STRFILTERPREFIX, Parent);
            var monitoringFilter = new MonitoringFilter(Parent, null, name, protocolType);
            // If TryAdd refuses the filter, Add returns null, and StartAddWizard checks for that
            // null before opening a dialog.
            if (!TryAdd(monitoringFilter))
            {
                monitoringFilter = null;
            }
            return monitoringFilter;
        }

        public IMonitoringFilter StartAddWizard(Data.Model.Bus.Enums.ProtocolType protocolType)
        {
            IMonitoringFilter filter = Add(protocolType);
            if (filter != null)
            {
                using (IFilterSettingsDialog dialog = UserObjectCreator.CreateFilterDialogByProtocol(protocolType))
                {
                    if (dialog != null)
                    {
                        dialog.SetFilterObject(filter, Parent as IBnObject, protocolType, true);

                        // The comparison with false means only a false dialog result undoes the
                        // add.
                        if (dialog.ShowSettingsDialog() == false)
                        {
                            CancelAdd(filter);
                        }
                    }
                }
            }
            return filter;
        }

        internal override void PrepareRemove(IMonitoringFilter monitoringFilter)
        {
            // The child collections are cleared first, and then the base class does its own
            // removal work.
            monitoringFilter.Loggings.SilentClear();
            monitoringFilter.Monitors.SilentClear();
            monitoringFilter.Replays.SilentClear();
            base.PrepareRemove(monitoringFilter);
        }
        #endregion
    }
}
