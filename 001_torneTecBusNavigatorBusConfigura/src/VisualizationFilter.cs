namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Filters messages by direction.
    /// </summary>
    public enum VisualizationFilter
    {
        /// <summary>
        /// Show all type of messages
        /// </summary>
        ShowAll,

        /// <summary>
        /// Show only TX messages
        /// </summary>
        ShowOnlyTX,

        /// <summary>
        /// Show only RX messages
        /// </summary>
        ShowOnlyRX
    }
}
