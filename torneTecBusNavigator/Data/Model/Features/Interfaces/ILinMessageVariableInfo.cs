namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Lin message variable info of the bus model.
    /// </summary>
    public interface ILinMessageVariableInfo : IMessageVariableInfo
    {
        IVariable DLCSetpoint { get; set; }
    }
}
