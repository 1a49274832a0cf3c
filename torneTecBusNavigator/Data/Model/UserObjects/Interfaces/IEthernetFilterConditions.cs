using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// A collection of Ethernet filter condition items.
    /// </summary>
    public interface IEthernetFilterConditions : IBnNamedCollection<IEthernetFilterCondition>
    {
    }
}
