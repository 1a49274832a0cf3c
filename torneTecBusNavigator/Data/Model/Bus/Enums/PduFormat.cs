namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Pdu format.
    /// </summary>
    public enum PduFormat
    {
    }
}
