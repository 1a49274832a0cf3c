using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
/// <summary>
/// Implemented by objects that own a replay collection.
/// </summary>
public interface IReplaySupport
    {
        IBnReplays Replays { get; set; }
    }  
}
