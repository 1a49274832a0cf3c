/*
 * Replay strategy that needs an intermediate log file and deletes that file when replay is
 * deactivated.
 */
using System;
using System.IO;

namespace torneTec.BusNavigator.BusConfigurationDocument.Helper.Replay
{
    class ReplayFromIntermediateFileStrategy : IReplayFileStrategy
    {
        public bool IsIntermediateFileNeeded
        {
            get
            {
                return true;
            }
        }

        public void Deactivate(string replayLogFileFullPath)
        {
            // Skips null, empty or nonexistent paths; any exception while deleting is caught and
            // ignored, so Deactivate does not throw because of the file.
            if (!string.IsNullOrEmpty(replayLogFileFullPath) && File.Exists(replayLogFileFullPath))
            {
                try
                {
                    File.Delete(replayLogFileFullPath);
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
