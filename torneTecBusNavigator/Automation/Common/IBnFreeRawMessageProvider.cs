using torneTec.BusNavigator.Automation.Internal;

namespace torneTec.BusNavigator.Automation.Common
{
    /// <summary>
    /// Hands out the free raw messages of the application that replays send on.
    /// </summary>
    public interface IBnFreeRawMessageProvider
    {
        /// <summary>
        /// Claims a free raw message below ReplayStartPath and sets its path into VariablePath.TrcPath.
        /// </summary>
        bool AllocateFreeRawMessages(IBnVariable VariablePath, string ReplayStartPath, int NumberOfMessages);

        /// <summary>
        /// Releases the free raw message at VariablePath.TrcPath.
        /// </summary>
        bool DeAllocateFreeRawMessages(IBnVariable VariablePath);
    }
}
