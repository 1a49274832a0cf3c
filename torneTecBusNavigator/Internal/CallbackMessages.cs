namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// Kind of a message that the DBC parser reports through On_ERROR_Found.
    /// </summary>
    public enum CallbackMessages
    {
        SyntaxError = 0,
        FileError = 1
    }
}
