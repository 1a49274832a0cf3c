using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Monitoring filter of the bus model.
    /// </summary>
    public interface IMonitoringFilter : IUserObject, IBnUniqueIdentifier
    {
        IFilterConditions FilterConditions { get; set; }

        IReplays Replays { get; set; }

        IEthernetFilterConditions EthernetFilterConditions { get; set; }

        ILoggings Loggings { get; set; }

        IMonitors Monitors { get; set; }
    }
}
