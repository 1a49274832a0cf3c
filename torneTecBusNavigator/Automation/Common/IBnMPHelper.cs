namespace torneTec.BusNavigator.Automation.Common
{
    /// <summary>
    /// Answers questions about the boards of a multi-processor application.
    /// </summary>
    public interface IBnMPHelper
    {
        /// <summary>
        /// The board type of the processor node, or an empty string if the node is unknown.
        /// </summary>
        string GetBoardName(string NodeName);
    }
}
