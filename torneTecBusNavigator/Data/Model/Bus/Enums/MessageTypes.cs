namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Message types.
    /// </summary>
    public enum MessageTypes
    {
        CanStandard,
        CanExtended
    }
}
