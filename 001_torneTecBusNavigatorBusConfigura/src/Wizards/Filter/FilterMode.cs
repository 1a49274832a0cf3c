#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter
{
    /// <summary>
    /// Defines the mode of a filter - passing or rejecting
    /// </summary>
    public enum FilterMode
    {
        /// <summary>
        /// Default
        /// </summary>
        Invalid = 0,

        /// <summary>
        /// Allows the passing of messages
        /// </summary>
        Pass = 1,

        /// <summary>
        /// Blocks the passing of messages
        /// </summary>
        Block = 2
    }
}

#pragma warning restore 1591
