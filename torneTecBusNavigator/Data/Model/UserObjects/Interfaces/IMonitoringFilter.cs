using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A monitoring filter (user object) with its filter conditions and own monitors, loggers and replays.
    /// </summary>
    public interface IMonitoringFilter : IUserObject, IBnUniqueIdentifier
    {
        IFilterConditions FilterConditions { get; set; }

        IReplays Replays { get; set; }

        IEthernetFilterConditions EthernetFilterConditions { get; set; }

        ILoggings Loggings { get; set; }

        /// <summary>
        /// The setter ignores assignment; the getter creates a collection when the field is null.
        /// </summary>
        IMonitors Monitors { get; set; }
    }
}
