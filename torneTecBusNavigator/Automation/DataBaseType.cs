namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// Where the messages of a communication matrix come from: the real-time database or a user database (DBC file).
    /// </summary>
    public enum DataBaseType
    {
        RTDatabase,
        CANUDDBDatabase
    }
}
