using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.FlexRay
{
    /// <summary>
    /// A FlexRay PDU of a communication matrix.
    /// </summary>
    public interface IFlexRayMessage : IMessage
    {
    }
}
