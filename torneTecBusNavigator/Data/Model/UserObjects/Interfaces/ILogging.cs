using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A logger (user object) on a hardware, controller or filter.
    /// </summary>
    public interface ILogging : IUserObject, IBnUniqueIdentifier
    {
        bool Enabled { get; set; }

        bool IsLoggingRunning { get; set; }

        IHostLoggingOptions HostLoggingOptions { get; }
    }
}
