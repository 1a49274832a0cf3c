/*
 * Replay strategy that replays straight from the log file, so no intermediate file is needed and
 * deactivation has nothing to clean up.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay
{
    class ReplayFromSameFileStrategy : IReplayFileStrategy
    {
        public bool IsIntermediateFileNeeded
        {
            get
            {
                return false;
            }
        }

        public void Deactivate(string replayLogFileFullPath)
        {
            // Nothing to do here
        }
    }
}
