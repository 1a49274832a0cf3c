using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces
{
    /// <summary>
    /// Hardware variable info of the bus model.
    /// </summary>
    public interface IHardwareVariableInfo : IBnObject
    {
    }
}
