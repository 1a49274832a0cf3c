namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Identifier kind of a CAN message: standard (11 bit) or extended (29 bit).
    /// </summary>
    public enum MessageTypes
    {
        CanStandard,
        CanExtended
    }
}
