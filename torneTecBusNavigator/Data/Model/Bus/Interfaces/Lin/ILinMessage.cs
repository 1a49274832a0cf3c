using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin
{
    /// <summary>
    /// A LIN frame of a communication matrix.
    /// </summary>
    public interface ILinMessage : IMessage
    {
    }
}
