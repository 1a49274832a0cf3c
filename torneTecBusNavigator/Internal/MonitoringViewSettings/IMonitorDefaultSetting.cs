using System;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// The settings that a new monitor of one protocol starts with.
    /// </summary>
    public interface IMonitorDefaultSetting : IMonitorBaseSetting, ICloneable
    {
        ProtocolType ProtocolType { get; set; }

        int Version { get; set; }

        /// <summary>
        /// The column sets as the user changed them.
        /// </summary>
        IObservableList<IColumnSet> WorkingColumnSets { get; set; }

        IObservableList<IColumnSet> FactoryDefaultColumnSets { get; set; }

        /// <summary>
        /// The Guid of the working column set in use.
        /// </summary>
        string GuidOfActiveColumnSet { get; set; }

        IObservableList<ushort> SomeIpSdPorts { get; set; }
    }
}
