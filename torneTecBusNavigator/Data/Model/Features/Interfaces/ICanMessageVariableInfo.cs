namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// The variables of a CAN message (receive or transmit side).
    /// </summary>
    public interface ICanMessageVariableInfo : IMessageVariableInfo
    {
    }
}
