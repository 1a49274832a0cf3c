/*
 * Marks a type that holds a settable ILoggings collection, named Loggings.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface ILoggerSupport
    {
        ILoggings Loggings { get; set; }
    }
}
