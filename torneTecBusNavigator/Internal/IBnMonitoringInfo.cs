using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// One entry of a CAN/LIN monitoring pass or block list as the automation reads it: the
    /// identifier range of one controller (by its unique id), direction and frame format.
    /// </summary>
    public interface IBnMonitoringInfo
    {
        uint MinId { get; set; }

        uint MaxId { get; set; }

        uint UniqueID { get; set; }

        Automation.Direction MsgDirection { get; set; }

        MessageFormat MsgFormat { get; }
    }
}
