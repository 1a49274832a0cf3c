namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Message endianess.
    /// </summary>
    public enum MessageEndianess
    {
        Intel,
        Motorola
    }
}
