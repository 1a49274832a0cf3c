namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Secured pdu header.
    /// </summary>
    public enum SecuredPduHeader
    {
    }
}
