namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of an Ethernet method or event parameter.
    /// </summary>
    public enum ParameterType
    {
    }
}
