namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Meaning of a bus-manager feature.
    /// </summary>
    public enum FeatureSemantic
    {
    }
}
