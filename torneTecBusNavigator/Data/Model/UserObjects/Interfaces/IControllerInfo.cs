namespace torneTec.BusNavigator.Data.Model.UserObjects.Interfaces
{
    /// <summary>
    /// Controller info of the bus model.
    /// </summary>
    public interface IControllerInfo
    {
    }
}
