namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Can message variable info of the bus model.
    /// </summary>
    public interface ICanMessageVariableInfo : IMessageVariableInfo
    {
    }
}
