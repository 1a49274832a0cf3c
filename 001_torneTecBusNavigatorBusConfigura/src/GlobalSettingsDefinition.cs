/*
 * Holds per-protocol default settings for monitor views and makes deep copies of them.
 * MonitorDefaultSetting adds column sets, the GUID of the active column set, SOME/IP SD ports, a
 * protocol and a version number to the view options it inherits from MonitorBaseSetting, and its
 * constructor gives these their starting values. MonitorDefaultSettings keeps a list of such
 * entries, and its Clone asks each entry for its own clone. A copied collection therefore shares
 * no entry, column-set list or port list with its source.
 */
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;
using System;
using System.ComponentModel;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as an expandable node with
    /// its own properties.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class MonitorDefaultSetting : MonitorBaseSetting, IMonitorDefaultSetting
    {

        #region Construction 

        /// <summary>
        /// A new instance is set to Ethernet, version 1, hexadecimal IDs and data, automatic
        /// scrolling, hidden bus statistics and a visible decoding window. No column set is active
        /// while GuidOfActiveColumnSet is null.
        /// </summary>
        public MonitorDefaultSetting()
        {
            WorkingColumnSets = new ObservableList<IColumnSet>();
            FactoryDefaultColumnSets = new ObservableList<IColumnSet>();
            GuidOfActiveColumnSet = null;
            ProtocolType = ProtocolType.Ethernet;
            Version = 1;
            KernelViewMode = KernelViewModeType.SelectedController;
            KernelSubViewMode = KernelSubViewModeType.Detailed;
            ScrollMode = ScrollModeType.Automatic;
            IdDisplayFormat = VisualType.Hexadecimal;
            DataDisplayFormat = VisualType.Hexadecimal;
            NameResolutionType = ResolutionType.AtoZ;
            BusStatisticsVisible = false;
            BusStatisticsWindowSize = 500;
            DecodingWindowVisible = true;
            DecodingWindowSize = 330;
            DecodingWindowByteViewSize = 505;
            // The list is created here so that Clone can add ports to the copy's list without
            // creating one first.
            SomeIpSdPorts = new ObservableList<ushort>();
        }

        #endregion


        #region Properties

        public IObservableList<IColumnSet> FactoryDefaultColumnSets { get; set; }

        /// <summary>
        /// Monitors.Add picks the working column set whose Guid equals this value. If the value is
        /// null or matches no set, a new monitor gets no view setting from these defaults.
        /// </summary>
        public string GuidOfActiveColumnSet { get; set; }

        public IObservableList<ushort> SomeIpSdPorts { get; set; }
        public ProtocolType ProtocolType { get; set; }

        public int Version { get; set; }


        public IObservableList<IColumnSet> WorkingColumnSets { get; set; }

        #endregion

        /// <summary>
        /// Column sets are cloned one by one, and the SomeIpSdPorts are copied into the copy's own list.
        /// </summary>
        public object Clone()
        {
            // Scalar options are copied in the initialiser. The lists are rebuilt below so the
            // copy can be edited without changing this instance.
            MonitorDefaultSetting copy = new MonitorDefaultSetting
            {
                KernelViewMode = this.KernelViewMode,
                KernelSubViewMode = this.KernelSubViewMode,
                ScrollMode = this.ScrollMode,
                IdDisplayFormat = this.IdDisplayFormat,
                DataDisplayFormat = this.DataDisplayFormat,
                NameResolutionType = this.NameResolutionType,
                BusStatisticsVisible = this.BusStatisticsVisible,
                BusStatisticsWindowSize = this.BusStatisticsWindowSize,
                UseWireSharkDissectors = this.UseWireSharkDissectors,
                DecodingWindowVisible = this.DecodingWindowVisible,
                DecodingWindowSize = this.DecodingWindowSize,
                DecodingWindowByteViewSize = this.DecodingWindowByteViewSize,
                GuidOfActiveColumnSet = this.GuidOfActiveColumnSet,
                ProtocolType = this.ProtocolType,
                Version = this.Version
               
            };

            copy.SomeIpSdPorts.AddRange(this.SomeIpSdPorts);

            // This replaces the empty list the constructor made, and each set is added as its own
            // clone instead of the shared instance.
            copy.WorkingColumnSets = new ObservableList<IColumnSet>();

            foreach (IColumnSet set in WorkingColumnSets)
            {
                copy.WorkingColumnSets.Add((IColumnSet)set.Clone());
            }

            copy.FactoryDefaultColumnSets = new ObservableList<IColumnSet>();

            foreach (IColumnSet set in FactoryDefaultColumnSets)
            {
                copy.FactoryDefaultColumnSets.Add((IColumnSet)set.Clone());
            }


            return copy;
        }
    }

    public class MonitorDefaultSettings : IMonitorDefaultSettings
    {

        public MonitorDefaultSettings()
        {
            MonitoringViewSettings = new ObservableList<IMonitorDefaultSetting>();
        }

        public IObservableList<IMonitorDefaultSetting> MonitoringViewSettings { get; set; }


        /// <summary>
        /// Each entry does its own deep copy through its Clone. An empty source gives an empty
        /// collection.
        /// </summary>
        public object Clone()
        {
            MonitorDefaultSettings copy = new MonitorDefaultSettings();

            MonitoringViewSettings.ForEach(a =>
            {
                copy.MonitoringViewSettings.Add((IMonitorDefaultSetting)a.Clone());
            });

            return copy;
        }
    }
}
