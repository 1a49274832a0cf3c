#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Defines all available data types of a signal.
    /// </summary>
    public enum SignalDataTypes
    {
        /// <summary>
        /// Ordered from boolean up through the integer widths to DOUBLE; the underlying values
        /// follow this order.
        /// </summary>
        BOOLEAN,

        UINT8,

        INT8,

        UINT16,

        INT16,

        UINT32,

        INT32,

        DOUBLE
    }
}

#pragma warning restore 1591
