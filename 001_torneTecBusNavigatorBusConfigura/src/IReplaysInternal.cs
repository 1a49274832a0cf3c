/*
 * Starts the add wizard for a replay of the given protocol type, and asks whether any replay
 * besides a given one is active.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IReplaysInternal
    {
        IReplay StartAddWizard(ProtocolType protocolType);

        bool IsAnyReplayActiveOtherThan(IReplay replay);
    } 
}
