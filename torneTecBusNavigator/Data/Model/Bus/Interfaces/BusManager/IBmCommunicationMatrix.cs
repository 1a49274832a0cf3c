using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Bm communication matrix of the bus model.
    /// </summary>
    public interface IBmCommunicationMatrix : IBnNamedObject
    {
    }
}
