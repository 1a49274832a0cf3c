namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Compu method compu internal to phys compu scale of the bus model.
    /// </summary>
    public interface ICompuMethodCompuInternalToPhysCompuScale
    {
        double LowerLimit { get; }

        double UpperLimit { get; }

        string Item { get; }

        bool IsLowerLimitAvailable { get; }

        bool IsUpperLimitAvailable { get; }
    }
}
