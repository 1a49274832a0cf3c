using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The messages of a communication matrix, network node, channel or frame.
    /// </summary>
    public interface IMessages : IBnNamedCollection<IMessage>
    {
    }
}
