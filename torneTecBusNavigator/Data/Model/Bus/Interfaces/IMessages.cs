using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Messages of the bus model.
    /// </summary>
    public interface IMessages : IBnNamedCollection<IMessage>
    {
    }
}
