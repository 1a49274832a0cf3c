using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Implemented by configuration objects that own a logging collection.
    /// </summary>
    public interface ILoggerSupport
    {
        IBnLoggings Loggings { get; set; }
    }
}
