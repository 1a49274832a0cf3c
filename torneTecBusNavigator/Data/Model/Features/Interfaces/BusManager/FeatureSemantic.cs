namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Feature semantic.
    /// </summary>
    public enum FeatureSemantic
    {
    }
}
