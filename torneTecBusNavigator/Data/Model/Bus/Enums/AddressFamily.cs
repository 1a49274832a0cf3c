namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Address family.
    /// </summary>
    public enum AddressFamily
    {
    }
}
