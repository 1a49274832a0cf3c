using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Configuration.Interfaces
{
    /// <summary>
    /// Hardware of the bus model.
    /// </summary>
    public interface IHardware : IBnNamedObject
    {
    }
}
