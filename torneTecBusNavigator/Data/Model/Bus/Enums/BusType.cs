namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// The bus of a hardware, logger or replay.
    /// </summary>
    public enum BusType
    {
        CAN,
        LIN,
        FlexRay,
        Ethernet,
        ARINC429
    }
}
