/*
 * Holds monitor settings: ring buffer mode and size, update rate, J1939 PGN resolving, sync with
 * parent, and a string-to-string name resolution map. Defaults come from UserDefaults. Each setter
 * ignores a value equal to the current one and validates the rest. Once a value is stored, the
 * setter calls OnPropertyChanged, which raises PropertyChanged with the property name and then
 * reports the object to ConfigurationHelper. Range and enum violations throw
 * ArgumentOutOfRangeException and leave the old value in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach this object only
    /// through the interfaces it implements.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class HostMonitoringOptions : BnObject, IHostMonitoringOptions
    {

        private Data.Model.UserObjects.Enums.RingBufferMode ringBufferMode;
        private double ringBufferSize;
        private bool syncMonitoringWithParent;
        private bool useJ1939PgnResolving;
        private int updateRate;
        /// <summary>
        /// Backing store for NameResolutionMap. The setter copies entries into it rather than
        /// adopting the caller's dictionary.
        /// </summary>
        private Dictionary<string, string> mappings;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public HostMonitoringOptions(object parent)
            : base(parent)
        {
            mappings = new Dictionary<string, string>();
            ringBufferMode = Data.Model.UserObjects.Enums.RingBufferMode.Continuous;
            ringBufferSize = UserDefaults.RingBufferSizeValueDefault;
            useJ1939PgnResolving = false;
            syncMonitoringWithParent = false;
            // Assigning an empty map through the property does nothing here, because
            // AreMappingsEqual treats two empty dictionaries as equal, so no notification is
            // raised during construction.
            NameResolutionMap = new Dictionary<string, string>();

            // The update rate depends on the parent: an Ethernet Monitor gets
            // UpdateRateValueDefaultEthernet, and any other parent, including one that is not a
            // Monitor, gets the general default.
            var parentMonitor = Parent as Monitor;
            if (parentMonitor != null && parentMonitor.ProtocolType == Data.Model.Bus.Enums.ProtocolType.Ethernet)
            {
                updateRate = UserDefaults.UpdateRateValueDefaultEthernet;
            }
            else
                updateRate = UserDefaults.UpdateRateValueDefault;
        }

        public bool UseJ1939PGNResolving
        {
            get
            {
                return useJ1939PgnResolving;
            }
            set
            {
                if (useJ1939PgnResolving != value)
                {
                    useJ1939PgnResolving = value;
                    OnPropertyChanged(nameof(UseJ1939PGNResolving));
                }
            }
        }

        public Data.Model.UserObjects.Enums.RingBufferMode RingBufferMode
        {
            get
            {
                return ringBufferMode;
            }
            set
            {
                if (ringBufferMode != value)
                {
                    // Enum.IsDefined rejects integers cast to RingBufferMode that match no
                    // declared member.
                    if (!Enum.IsDefined(typeof(Data.Model.UserObjects.Enums.RingBufferMode), value))
                    {
                        throw new ArgumentOutOfRangeException("undefined enum value");
                    }
                    ringBufferMode = value;
                    OnPropertyChanged(nameof(RingBufferMode));
                }
            }
        }

        public int UpdateRate
        {
            get
            {
                return updateRate;
            }
            set
            {
                if (updateRate != value)
                {
                    // Both limits are inclusive, so UpdateRateValueMin and UpdateRateValueMax
                    // themselves are accepted.
                    if (value < UserDefaults.UpdateRateValueMin || value > UserDefaults.UpdateRateValueMax)
                    {
                        throw new ArgumentOutOfRangeException(UserDefaults.UpdateRateValueRangeTip);
                    }

                    updateRate = value;
                    OnPropertyChanged(nameof(UpdateRate));
                }
            }
        }

        public double RingBufferSize
        {
            get
            {
                return ringBufferSize;
            }
            set
            {
                if (ringBufferSize != value)
                {
                    if (value < UserDefaults.RingBufferSizeValueMin || value > UserDefaults.RingBufferSizeValueMax)
                    {
                        throw new ArgumentOutOfRangeException(UserDefaults.RingBufferSizeValueRangeTip);
                    }
                    ringBufferSize = System.Convert.ToDouble(value, System.Globalization.NumberFormatInfo.InvariantInfo);
                    OnPropertyChanged(nameof(RingBufferSize));
                }
            }
        }

        public Dictionary<string, string> NameResolutionMap
        {
            get => mappings;
            set
            {
                // This runs before anything else, so passing the stored dictionary itself returns
                // here instead of reaching Clear, which would empty the very source being copied.
                if (AreMappingsEqual(value, mappings))
                {
                    return;
                }

                if (value == null)
                {
                    // Null is stored as is, so readers of NameResolutionMap must be ready for a
                    // null map.
                    mappings = null;
                    OnPropertyChanged(nameof(NameResolutionMap));
                    return;
                }

                if (mappings == null)
                {
                    mappings = new Dictionary<string, string>();
                }

                // Entries are copied one by one. The source is a Dictionary, so its keys are
                // unique and Add meets no duplicate.
                mappings.Clear();
                foreach (var kvp in value)
                {
                    mappings.Add(kvp.Key, kvp.Value);
                }

                OnPropertyChanged(nameof(NameResolutionMap));
            }
        }

        private static bool AreMappingsEqual(IDictionary<string, string> newValue, Dictionary<string, string> oldValue)
        {
            var mappingsEqual = false;

            // Also true when both are null, while exactly one null counts as different.
            if (ReferenceEquals(newValue, oldValue))
            {
                mappingsEqual = true;
            }
            else if (newValue != null && oldValue != null)
            {
                // Pairs are compared by key and value. Example: old {a:1} and new {a:2} have equal
                // counts, but Except yields (a,1), so the maps differ and the setter copies the
                // new one.
                mappingsEqual = newValue.Count == oldValue.Count && !oldValue.Except(newValue).Any();
            }

            return mappingsEqual;
        }

        public bool SyncMonitoringWithParent
        {
            get
            {
                return syncMonitoringWithParent;
            }
            set
            {
                if (syncMonitoringWithParent != value)
                {
                    syncMonitoringWithParent = value;
                    OnPropertyChanged(nameof(SyncMonitoringWithParent));
                }
            }
        }
        /// <summary>
        /// CallerMemberName fills in the name when it is omitted, though each setter passes nameof
        /// explicitly. The event fires before ConfigurationHelper is notified.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            ConfigurationHelper.ConfigurationUpdated(this);
        }
    }
}
