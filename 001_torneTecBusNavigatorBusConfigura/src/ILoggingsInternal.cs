/*
 * Starts the add wizard for a logger of the given protocol type and returns the resulting
 * ILogging.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface ILoggingsInternal
    {
        ILogging StartAddWizard(ProtocolType protocolType);
    } 
}
