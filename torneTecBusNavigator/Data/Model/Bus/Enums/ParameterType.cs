namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Parameter type.
    /// </summary>
    public enum ParameterType
    {
    }
}
