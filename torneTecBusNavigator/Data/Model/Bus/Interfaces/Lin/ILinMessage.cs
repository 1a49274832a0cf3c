using torneTec.BusNavigator.Data.Model.Bus.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin
{
    /// <summary>
    /// Lin message of the bus model.
    /// </summary>
    public interface ILinMessage : IMessage
    {
    }
}
