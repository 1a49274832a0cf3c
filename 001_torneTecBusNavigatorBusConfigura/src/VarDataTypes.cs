#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Defines all available data types of a signal.
    /// </summary>
    public enum VarDataTypes
    {
        /// <summary>
        /// Variable value kinds: numeric, string and list.
        /// </summary>
        num,

        str,

        list
    }
}

#pragma warning restore 1591
