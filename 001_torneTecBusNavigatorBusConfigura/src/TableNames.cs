#pragma warning disable 1591

using torneTec.BusNavigator.BusConfigurationDocument;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Ids of the tables we need to access when creating the RTI layout.
    /// </summary>
    public enum TableNames
    {
        /// <summary>
        /// Variable table
        /// </summary>
        Var,

        /// <summary>
        /// Message ID table
        /// </summary>
        id,

        /// <summary>
        /// Message ID format table
        /// </summary>
        id_format,

        /// <summary>
        /// Filter identifier filter mask table.
        /// </summary>
        mask,

        /// <summary>
        /// Filter identifier filter hit tables.
        /// </summary>
        hits,

        /// <summary>
        /// Filter runtime activation table.
        /// </summary>
        enable,

        /// <summary>
        /// ID running live table.
        /// </summary>
        En,

        /// <summary>
        /// ID running live for table.
        /// </summary>
        EnTx,

        /// <summary>
        /// Protocol data units.
        /// </summary>
        pdu_s,

        /// <summary>
        /// FlexRay priority.
        /// </summary>
        prio,

        /// <summary>
        /// FlexRay node address.
        /// </summary>
        src
    }
}

#pragma warning restore 1591
