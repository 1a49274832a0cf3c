using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// One entry of a CAN/LIN monitoring pass or block list as the automation reads it: the
    /// identifier range of one controller (by its unique id), direction and frame format.
    /// </summary>
    public interface IBnMonitoringInfo
    {
        int MinId { get; }

        int MaxId { get; }

        uint UniqueId { get; }

        Direction MsgDirection { get; }

        MessageFormat MsgFormat { get; }
    }
}
