using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Services.VCC;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Answers from the platform's CAN configuration: CAN FD is enabled for a controller when a
    /// main block of its CANMM controller (same name, in the CAN system of the controller's
    /// processor) was generated with CAN FD support.
    /// </summary>
    public class PlatformInfoService : IPlatformInfoService
    {
        public bool IsCanFdEnabled(ICanController controller)
        {
            var controllers = controller.GetParent<Processor>()?.CANSystem?.RTIList?.RTICANMMContainer?.CANMMControllerList;
            if (controllers != null)
            {
                foreach (DSRTICANMMControllerSettings settings in controllers)
                {
                    if (settings.Name == controller.Name && settings.RTICANMMMainBlocks != null)
                    {
                        foreach (DSRTICANMMMainBlock block in settings.RTICANMMMainBlocks)
                        {
                            if (string.Equals(block.GenInfo?.CANFDSupport, "ON", StringComparison.OrdinalIgnoreCase))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
