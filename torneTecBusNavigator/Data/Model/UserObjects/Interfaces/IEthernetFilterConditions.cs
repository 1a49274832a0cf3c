using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Ethernet filter conditions of the bus model.
    /// </summary>
    public interface IEthernetFilterConditions : IBnNamedCollection<IEthernetFilterCondition>
    {
    }
}
