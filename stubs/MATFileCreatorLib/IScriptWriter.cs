// Replacement of the outside COM library torneTec.MATFileCreatorLib (only what the Replay Log File Parser calls).
namespace torneTec.MATFileCreatorLib
{
    /// <summary>
    /// Converts a CSV or ASC bus log into a MAT file for replay.
    /// </summary>
    public interface IScriptWriter
    {
        /// <summary>
        /// Keeps the step size, in seconds, for the next conversion.
        /// </summary>
        void InitializeScriptWriter(string binPath, double stepSize);

        /// <summary>
        /// Writes &lt;log name&gt;.mat beside the log and returns the number of distinct frames.
        /// </summary>
        int ConvertToMATFile(string logFilePath, bool confirmOverwrite, out string extraFileParams, out string matFileName);
    }
}
