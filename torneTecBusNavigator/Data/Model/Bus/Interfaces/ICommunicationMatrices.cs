using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// Communication matrices of the bus model.
    /// </summary>
    public interface ICommunicationMatrices : IBnNamedCollection<ICommunicationMatrix>
    {
    }
}
