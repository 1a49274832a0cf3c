namespace torneTec.BusNavigator.Automation.Common
{
    /// <summary>
    /// Reads, writes and watches real-time variables through the host program.
    /// </summary>
    public interface IBnValueAccess
    {
        /// <summary>
        /// Reads a variable; returns false if the value could not be read.
        /// </summary>
        bool ReadValue(out object Value, string VariablePath);

        /// <summary>
        /// Writes a variable; returns false if the value could not be written.
        /// </summary>
        bool WriteValue(object Value, string VariablePath);

        /// <summary>
        /// Reports each change of the variable to the receiver until the watcher is removed.
        /// </summary>
        void AddVariableWatcher(IBnValueChangedReceiver ValueChangedReceiver, string VariablePath);

        void RemoveVariableWatcher(IBnValueChangedReceiver ValueChangedReceiver, string VariablePath);
    }
}
