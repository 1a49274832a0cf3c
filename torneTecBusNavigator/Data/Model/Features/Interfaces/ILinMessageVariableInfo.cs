namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a LIN frame.
    /// </summary>
    public interface ILinMessageVariableInfo : IMessageVariableInfo
    {
        /// <summary>
        /// This variable defines the DLC setpoint value used for manipulation.
        /// </summary>
        IVariable DLCSetpoint { get; set; }
    }
}
