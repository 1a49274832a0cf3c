namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Specifies the view flow in UA viewmgr
    /// </summary>
    public enum ViewNames
    {
        /// <summary>
        /// Invalid or default value for CompareEnum
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// Add database view
        /// </summary>
        AddDatabase = 0,

        /// <summary>
        /// Configure message view
        /// </summary>
        ConfigureMessage = 1,

        /// <summary>
        /// SelectMessage view
        /// </summary>
        SelectMessage = 2,

        /// <summary>
        /// Update database view
        /// </summary>
        UpdateDatabase = 3
    }
}
