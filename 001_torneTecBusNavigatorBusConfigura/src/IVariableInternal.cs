namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Internal interface for IVariable.
    /// </summary>
    public interface IVariableInternal
    {
        /// <summary>
        /// Gets or sets KeyName.
        /// </summary>
        /// <value>The key name.</value>
        string KeyName { get; set; }
    }
}
