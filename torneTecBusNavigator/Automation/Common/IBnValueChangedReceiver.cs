namespace torneTec.BusNavigator.Automation.Common
{
    /// <summary>
    /// Receives the changes of a watched variable.
    /// </summary>
    public interface IBnValueChangedReceiver
    {
        /// <summary>
        /// Called with the new value and the variable path without quotes.
        /// </summary>
        void OnValueChanged(object Value, string VariablePath);
    }
}
