using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Filter condition of the bus model.
    /// </summary>
    public interface IFilterCondition : IBnObject
    {
    }
}
