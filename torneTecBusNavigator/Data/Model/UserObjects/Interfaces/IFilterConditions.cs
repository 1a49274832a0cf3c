using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Filter conditions of the bus model.
    /// </summary>
    public interface IFilterConditions : IBnObject
    {
    }
}
