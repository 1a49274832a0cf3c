using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using cInternal = torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.Helper
{
    /// <summary>
    /// Helper class to create business object (monitoring filter)
    /// </summary>
    public static class UserObjectCreator
    {
        /// <summary>
        /// Adds a filter for the given protocol to this object's filter collection and returns what
        /// that collection's Add returns.
        /// </summary>
        public static IMonitoringFilter CreateFilter(this IMonitoringFilterSupport filterSupport,
            ProtocolType protocol)
        {
            return filterSupport.Filters.Add(protocol);
        }

        /// <summary>
        /// Derives the protocol from the nearest hardware ancestor; returns null when the object is
        /// not an IBnObject or has no IHardwareInternal parent.
        /// </summary>
        public static IMonitoringFilter CreateFilter(this IMonitoringFilterSupport filterSupport)
        {
            var obj = filterSupport as IBnObject;
            if (obj is not null)
            {
                var hardware = obj.GetParent<IHardwareInternal>();
                if (hardware != null)
                {
                    var protocol = hardware.HardwareType;
                    return filterSupport.CreateFilter(protocol);
                }
            }
            return null;
        }

        /// <summary>
        /// CAN and both XL CAN variants share one dialog; any protocol not listed returns null, so
        /// callers must handle a null dialog.
        /// </summary>
        public static cInternal.IFilterSettingsDialog CreateFilterDialogByProtocol(ProtocolType protocolType)
        {
            cInternal.IFilterSettingsDialog dialog = null;
            switch (protocolType)
            {
                case ProtocolType.CAN:
                case ProtocolType.XLCAN:
                case ProtocolType.XLCANFD:
                    {
                        dialog = new Wizards.Filter.CAN.FilterSettingDialog();
                        break;
                    }
                case ProtocolType.Ethernet:
                    dialog = CreateEthernetFilterDialog();
                    break;
            }
            return dialog;

        }

        /// <summary>
        /// The WPF dialog is made in a method of its own: compiling a method that names it loads
        /// WPF, which a host without WPF (Mono) lacks, so the CAN/LIN dialog stays reachable there.
        /// </summary>
        private static cInternal.IFilterSettingsDialog CreateEthernetFilterDialog()
        {
            return new Wizards.Filter.Ethernet.EthernetFilterSettingDialog();
        }
    }
}
