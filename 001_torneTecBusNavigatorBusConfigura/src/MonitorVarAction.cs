namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Counter direction.
    /// </summary>
    public enum MonitorVarAction
    {
        /// <summary>
        /// Increment the counter variable
        /// </summary>
        Increment,

        /// <summary>
        /// Decrement the counter variable
        /// </summary>
        Decrement
    };
}
