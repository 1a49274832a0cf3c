namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Specifies the wizard flow in WizardMgr
    /// </summary>
    public enum WizardFlows
    {
        /// <summary>
        /// Invalid or default value for CompareEnum
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// Add database wizard
        /// </summary>
        AddDatabase = 0,

        /// <summary>
        /// Add message wizard
        /// </summary>
        AddMessage = 1,

        /// <summary>
        /// Configure message wizard
        /// </summary>
        ConfigureMessage = 2,

        /// <summary>
        /// Update database wizard
        /// </summary>
        UpdateDatabase = 3
    }
}
