namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Sort direction.
    /// </summary>
    public enum SortType
    {
        /// <summary>
        /// Ascending
        /// </summary>
        Asc,

        /// <summary>
        /// Descending
        /// </summary>
        Dsc
    }
}
