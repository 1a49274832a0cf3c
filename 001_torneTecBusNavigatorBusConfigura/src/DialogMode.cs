namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Defines the different modes of a dialog.
    /// </summary>
    public enum DialogMode
    {
        /// <summary>
        /// The mode of a dialog is invalid.
        /// </summary>
        Invalid,
        /// <summary>
        /// The mode of a dialog is Create.
        /// </summary>
        Create,
        /// <summary>
        /// The mode of a dialog is Edit.
        /// </summary>
        Edit
    }
}
