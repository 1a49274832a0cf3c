namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Enum for physcial signal's column
    /// </summary>
    public enum SignalColumnName
    {
        /// <summary>
        /// Physical signal name
        /// </summary>
        SignalName,

        /// <summary>
        /// Default Value
        /// </summary>
        DefaultValue,

        /// <summary>
        /// Signal Min
        /// </summary>
        Min,

        /// <summary>
        /// Signal Max
        /// </summary>
        Max,

        /// <summary>
        /// Signal Error value
        /// </summary>
        Error
    }
}
