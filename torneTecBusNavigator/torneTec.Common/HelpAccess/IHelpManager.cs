namespace torneTec.Common.HelpAccess
{
    /// <summary>
    /// The host's help.
    /// </summary>
    public interface IHelpManager
    {
        /// <param name="helpFile">The help file; empty for the host's own.</param>
        /// <param name="topicId">The topic.</param>
        /// <param name="command">What to do with the topic.</param>
        /// <param name="windowHandle">The window that asks; 0 for none.</param>
        void DisplayHelp(string helpFile, int topicId, HelpCommands command, int windowHandle);
    }
}
