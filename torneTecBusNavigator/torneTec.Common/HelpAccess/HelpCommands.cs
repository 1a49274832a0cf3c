namespace torneTec.Common.HelpAccess
{
    /// <summary>
    /// What the help manager is asked to do.
    /// </summary>
    public enum HelpCommands
    {
        /// <summary>
        /// Shows the topic with the given id.
        /// </summary>
        DisplayTopic
    }
}
