using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.Lin
{
    /// <summary>
    /// LIN physical compu scale of the bus model.
    /// </summary>
    public interface ILinPhysicalCompuScale : IBnNamedObject
    {
    }
}
