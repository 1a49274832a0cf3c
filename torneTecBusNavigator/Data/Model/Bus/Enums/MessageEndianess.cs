namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Byte order of a signal in its message.
    /// </summary>
    public enum MessageEndianess
    {
        Intel,
        Motorola
    }
}
