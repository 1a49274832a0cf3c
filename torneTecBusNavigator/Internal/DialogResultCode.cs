namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// The user's answer to a message; 0 means no answer.
    /// </summary>
    public enum DialogResultCode
    {
        /// <summary>
        /// The user answered Yes (the number of System.Windows.Forms.DialogResult.Yes).
        /// </summary>
        Yes = 6
    }
}
