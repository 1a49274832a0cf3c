namespace torneTec.BusNavigator.Business.Enums
{
    /// <summary>
    /// The kind of system that a bus configuration runs on.
    /// </summary>
    public enum SystemType
    {
        Standalone,
        Slave,
        PBTR_3_6,
        Ethernet,
        DirectComConfiguration,
        DirectComObserver,
        VehicleCommAccess
    }
}
