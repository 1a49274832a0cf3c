using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The initialisers are overwritten by the only constructor, so they never take effect.
    /// </summary>
    public class MonitoringInfo : IBnMonitoringInfo, Internal.IBnMonitoringInfo
    {
        public int MaxId { get; } = 0x7fffffff;
        public int MinId { get; } = 0x7fffffff;
        public Direction MsgDirection { get; } = Direction.Invalid;
        public MessageFormat MsgFormat { get; } = (MessageFormat)~0;
        public uint UniqueId { get; } = 0xffffffff;

        public MonitoringInfo(int minId, int maxId, uint uniqueId, Direction msgDirection, MessageFormat msgFormat)
        {
            MaxId = maxId;
            MinId = minId;
            MsgDirection = msgDirection;
            MsgFormat = msgFormat;
            UniqueId = uniqueId;
        }
    }
}
