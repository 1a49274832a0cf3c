using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager
{
    /// <summary>
    /// Communication matrix of the bus manager model.
    /// </summary>
    public interface IBmCommunicationMatrix : IBnNamedObject
    {
    }
}
