namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Addressing type.
    /// </summary>
    public enum AddressingType
    {
    }
}
