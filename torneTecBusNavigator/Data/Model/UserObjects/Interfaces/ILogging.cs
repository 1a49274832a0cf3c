using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A logger (user object) on a hardware, controller or filter.
    /// </summary>
    public interface ILogging : IUserObject, IBnUniqueIdentifier
    {
        /// <summary>
        /// Gets or sets a value indicating whether the logger is enabled. Deactivates the logger if the value is modified via the UI.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether logging is running.
        /// </summary>
        bool IsLoggingRunning { get; set; }

        /// <summary>
        /// Gets the host logging options.
        /// </summary>
        IHostLoggingOptions HostLoggingOptions { get; }
    }
}
