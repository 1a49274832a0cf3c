using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.Bus.Interfaces
{
    /// <summary>
    /// The communication matrices of a controller.
    /// </summary>
    public interface ICommunicationMatrices : IBnNamedCollection<ICommunicationMatrix>
    {
    }
}
