namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Receives the value changes of the variables it watches.
    /// </summary>
    public interface IValueChangedReceiver
    {
        /// <summary>
        /// Called with the new value and the path of the variable that changed.
        /// </summary>
        void OnValueChanged(object value, string variablePath);
    }
}
