namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Header of a secured PDU.
    /// </summary>
    public enum SecuredPduHeader
    {
    }
}
