/*
 * A named, COM-visible filter that owns its own monitors, loggings, replays, general filter
 * conditions and Ethernet filter conditions, each created with this filter as its parent. A rename
 * is validated first, then announced to event listeners, to the owning bus configuration's object
 * model events and to the configuration helper, in that order. Name-uniqueness checks and deletion
 * are passed to the parent, which must implement IMonitoringFilterSupport. The protocol type
 * decides which settings dialog opens for editing.
 */
using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Accessor;
using torneTec.BusNavigator.BusConfigurationDocument.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using System.Runtime.InteropServices;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented interfaces to COM clients, with no
    /// generated class interface.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MonitoringFilter : BnNamedObject, IMonitoringFilter, IMonitoringFilterInternal, INameEditable, IMonitorSupport, ILoggerSupport, IReplaySupport
    {

        #region Private Members

        private ILoggings loggings;
        private IMonitors monitors;
        private IReplays replays;
        private IFilterConditions filterConditions;
        /// <summary>
        /// This field holds the value the Name override returns, while the base constructor also
        /// receives the initial name.
        /// </summary>
        private string name;
        private ProtocolType protocolType;
        private IEthernetFilterConditions ethernetFilterConditions;
        #endregion

        #region Construction & Destruction & Filter

        /// <summary>
        /// uniqueObjectIdentifier may be null, which is what MonitoringFilters.Add passes. The
        /// getters below rebuild a collection only when its field is null.
        /// </summary>
        public MonitoringFilter(object parent, string uniqueObjectIdentifier, string name, ProtocolType protocolType)
            : base(name, parent)
        {
            this.name = name;
            loggings = new Loggings(this, new UserObjectRenamer());
            monitors = new Monitors(this, new UserObjectRenamer());
            replays = new Replays(this, new UserObjectRenamer());
            filterConditions = new FilterConditions(this);
            ethernetFilterConditions = new EthernetFilterConditions(this);

            this.protocolType = protocolType;
            this.UniqueObjectIdentifier = uniqueObjectIdentifier;
        }
        #endregion

        #region Public Events

        public event EventHandler FilterNameChanged;

        #endregion

        public override String Name
        {
            get
            {
                return name;
            }

            set
            {
                // A null value or an unchanged name is ignored silently, so no validation, event
                // or update happens.
                if (name != value && value != null)
                {
                    string errorMessage;
                    // The validator reports problems only through errorMessage; its return value
                    // is not used. A null or empty message means the name is accepted.
                    NameValidator.IsValidName(value, this, out errorMessage);

                    if (!String.IsNullOrEmpty(errorMessage))
                    {
                        // When this throws, the old name stays in place and no notification is
                        // sent.
                        throw new ArgumentException(errorMessage);
                    }
                    else
                    {
                        // The name is assigned before the notifications so that every handler
                        // reads the new name.
                        name = value;
                        RaiseFilterNameChanged();
                        //inform the main window view
                        this.GetParent<IBusConfigurationInternal>().ObjectModelEvents.OnObjectPropertyChanged(new ObjectModelEventHandlerArgs(this, null));
                        ConfigurationHelper.ConfigurationUpdated(this);
                    }
                }
            }
        }

        /// <summary>
        /// Uniqueness is checked among the filters of the parent. The direct cast throws if the
        /// parent has another type.
        /// </summary>
        public bool IsNameUnique(string newName)
        {
            return ((IMonitoringFilterSupport)Parent).Filters.IsNameUnique(newName);
        }


        private void RaiseFilterNameChanged()
        {
            // Copying the delegate to a local keeps it from becoming null between the check and
            // the call if the last handler is removed in the meantime.
            EventHandler handler = FilterNameChanged;
            if (handler != null)
                handler(this, new EventArgs());
        }

        #region Public Properties

        public ProtocolType ProtocolType
        {
            get
            {
                return protocolType;
            }
            set
            {
                protocolType = value;
                // Unlike Name, this setter runs no check and raises no event. It marks the
                // configuration as updated even when the value is unchanged.
                ConfigurationHelper.ConfigurationUpdated(this);
            }
        }

        /// <summary>
        /// The protocol in the old version's terms (CAN FD counts as CAN; a bus that the old version
        /// has no protocol for gives CAN).
        /// </summary>
        Automation.ProtocolType IMonitoringFilterInternal.ProtocolType
        {
            get
            {
                switch (protocolType)
                {
                    case ProtocolType.LIN:
                        return Automation.ProtocolType.LIN;
                    case ProtocolType.J1939:
                        return Automation.ProtocolType.J1939;
                    default:
                        return Automation.ProtocolType.CAN;
                }
            }
        }

        public void StartEditWizard()
        {
            // For a protocol without a dialog nothing happens. Passing false opens the dialog for
            // an existing filter, whereas MonitoringFilters.StartAddWizard passes true for a new
            // one. The using block disposes the dialog.
            using (IFilterSettingsDialog dialog = UserObjectCreator.CreateFilterDialogByProtocol(protocolType))
            {
                if (dialog != null)
                {
                    dialog.SetFilterObject(this, this.Parent as IBnObject, protocolType, false);
                    dialog.ShowSettingsDialog();
                }
            }
        }


        public void Delete()
        {
            // If the parent is not IMonitoringFilterSupport, the filter stays where it is and no
            // error is raised.
            if (Parent is IMonitoringFilterSupport parentFilter)
            {
                parentFilter.Filters.Remove(this);
            }
        }

        public IMonitors Monitors
        {
            get
            {
                if (monitors == null)
                {
                    monitors = new Monitors(this, new UserObjectRenamer());
                }

                return monitors;
            }
            // This setter discards its value, as do the setters of Loggings and Replays, so
            // assigning a collection leaves the current one in place.
            set
            { }
        }

        public ILoggings Loggings
        {
            get
            {
                if (loggings == null)
                {
                    loggings = new Loggings(this, new UserObjectRenamer());
                }

                return loggings;
            }
            set
            { }
        }

        public IReplays Replays
        {
            get
            {
                if (replays == null)
                {
                    replays = new Replays(this, new UserObjectRenamer());
                }
                return replays;
            }
            set
            { }
        }

        public IEthernetFilterConditions EthernetFilterConditions
        {
            get
            {
                return ethernetFilterConditions;
            }
            set
            {
                ethernetFilterConditions = value;
            }
        }

        public IFilterConditions FilterConditions
        {
            get
            {
                // If the setter stored null, a new condition set is created on the next read.
                // EthernetFilterConditions has no such fallback and returns whatever was stored.
                return filterConditions ?? (filterConditions = new FilterConditions(this));
            }
            set
            {
                filterConditions = value;
            }
        }


        /// <summary>
        /// Names are joined without a separator. For example, "Filter1" under controller "CAN1"
        /// gives "Filter1CAN1", and under a bus configuration the system name is appended instead.
        /// </summary>
        public string GetAppendedParentName()
        {
            string appendedName = Name;

            if (Parent is IController parentController)
            {
                appendedName = appendedName + parentController.Name;
            }

            if (Parent is IHardware parentHardware)
            {
                appendedName = appendedName + parentHardware.Name;
            }

            if (Parent is IMonitoringFilter parentMonitoringFilter)
            {
                appendedName = appendedName + parentMonitoringFilter.Name;
            }

            if (Parent is IBusConfiguration)
            {
                appendedName = appendedName + (Parent as IBusConfigurationInternal).SystemName;
            }

            return appendedName;
        }

        #endregion

        /// <summary>
        /// The constructor sets this value, and MonitoringFilters.Add passes null for it.
        /// </summary>
        public string UniqueObjectIdentifier { get; set; }

    }
}
