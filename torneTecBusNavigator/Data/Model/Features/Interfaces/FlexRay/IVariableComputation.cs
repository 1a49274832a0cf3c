namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.FlexRay
{
    /// <summary>
    /// Variable computation of the bus model.
    /// </summary>
    public interface IVariableComputation
    {
    }
}
