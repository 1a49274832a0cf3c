namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Format of a PDU.
    /// </summary>
    public enum PduFormat
    {
    }
}
