namespace torneTec.BusNavigator.BusConfigurationDocument
{
    using torneTec.BusNavigator.Automation.Internal;
    
    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IBnCANControllerInternal
    {
        /// <summary>
        /// setting structure for updating it in chip file
        /// </summary>
        DSRTICANMMControllerSettings CANMMController
        {
            // The controller settings that are written back to the chip file.
            get;
        }
    }
}
