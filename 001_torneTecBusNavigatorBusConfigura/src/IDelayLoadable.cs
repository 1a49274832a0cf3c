namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Interface is used for delay loading of all kind of child objects.
    /// </summary>
    public interface IDelayLoadable
    {
        /// <summary>
        /// Gets the loaded.
        /// </summary>
        /// <value>
        /// The loaded.
        /// </value>
        bool Loaded { get; }

        /// <summary>
        /// Loads this instance.
        /// </summary>
        void Load();

        /// <summary>
        /// Unloads this instance.
        /// </summary>
        void Unload();
    }
}
