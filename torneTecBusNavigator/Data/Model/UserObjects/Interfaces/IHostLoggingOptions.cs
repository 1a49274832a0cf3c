using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Host logging options of the bus model.
    /// </summary>
    public interface IHostLoggingOptions : IBnObject
    {
    }
}
