using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Frame of the bus model.
    /// </summary>
    public interface IFrame : IBnNamedObject
    {
    }
}
