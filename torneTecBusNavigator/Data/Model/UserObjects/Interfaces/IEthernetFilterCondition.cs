using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Ethernet filter condition of the bus model.
    /// </summary>
    public interface IEthernetFilterCondition : IBnNamedObject
    {
        string Expression { get; set; }
    }
}
