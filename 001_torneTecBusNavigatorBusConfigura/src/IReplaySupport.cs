/*
 * Marks a type that holds a settable IReplays collection, named Replays.
 */
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
public interface IReplaySupport
    {
        IReplays Replays { get; set; }
    }  
}
