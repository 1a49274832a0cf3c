namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The bus configuration as a document that can be changed by its objects.
    /// </summary>
    public interface IBusConfigurationBase
    {
        /// <summary>
        /// True when the configuration was changed since it was saved.
        /// </summary>
        bool Modified { get; set; }
    }
}
