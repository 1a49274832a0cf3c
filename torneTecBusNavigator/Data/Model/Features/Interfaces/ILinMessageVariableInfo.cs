namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a LIN frame.
    /// </summary>
    public interface ILinMessageVariableInfo : IMessageVariableInfo
    {
        IVariable DLCSetpoint { get; set; }
    }
}
