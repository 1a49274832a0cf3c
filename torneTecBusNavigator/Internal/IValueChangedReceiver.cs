namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Receives the changes of a watched variable of the real-time application.
    /// </summary>
    public interface IValueChangedReceiver
    {
        /// <param name="value">The new value.</param>
        /// <param name="variablePath">The path of the variable.</param>
        void OnValueChanged(object value, string variablePath);
    }
}
