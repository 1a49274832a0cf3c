namespace torneTec.BusNavigator.Automation
{
    /// <summary>
    /// The communication matrices of a controller, as handed to automation clients.
    /// </summary>
    public interface IBnCommunicationMatrices
    {
    }
}
