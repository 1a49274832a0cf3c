namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Defines the type of lin variables.
    /// </summary>
    public enum LINVariableType
    {
        /// <summary>
        /// Defines input of lin variables.
        /// </summary>
        Input,

        /// <summary>
        /// Defines display of lin variables.
        /// </summary>
        Display
    }
}
