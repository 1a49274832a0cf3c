namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Feature semantic.
    /// </summary>
    public enum FeatureSemantic
    {
    }
}
