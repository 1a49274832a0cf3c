using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Logging of the bus model.
    /// </summary>
    public interface ILogging : IUserObject, IBnUniqueIdentifier
    {
        bool Enabled { get; set; }

        bool IsLoggingRunning { get; set; }

        IHostLoggingOptions HostLoggingOptions { get; }
    }
}
