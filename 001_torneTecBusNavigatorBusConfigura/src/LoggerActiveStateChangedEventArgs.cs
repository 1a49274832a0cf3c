/*
 * A separate event-data type for a change in a logger's active state. It adds nothing to
 * LoggerEventArgs beyond its type.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class LoggerActiveStateChangedEventArgs : LoggerEventArgs
    {
        public LoggerActiveStateChangedEventArgs(ILogging logger) : base(logger)
        {
        }
    }
}
