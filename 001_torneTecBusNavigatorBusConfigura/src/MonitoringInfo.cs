using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// The initialisers hold for an info made by the parameterless constructor, whose values the old
    /// monitoring generators set one by one.
    /// </summary>
    public class MonitoringInfo : IBnMonitoringInfo, Internal.IBnMonitoringInfo
    {
        public int MaxId { get; set; } = int.MaxValue;
        public int MinId { get; set; } = int.MaxValue;
        public Direction MsgDirection { get; set; } = Direction.Invalid;
        public MessageFormat MsgFormat { get; } = (MessageFormat)~0;
        public uint UniqueId { get; set; } = uint.MaxValue;

        uint Internal.IBnMonitoringInfo.UniqueID
        {
            get { return UniqueId; }
            set { UniqueId = value; }
        }

        uint Internal.IBnMonitoringInfo.MinId
        {
            get { return unchecked((uint)MinId); }
            set { MinId = unchecked((int)value); }
        }

        uint Internal.IBnMonitoringInfo.MaxId
        {
            get { return unchecked((uint)MaxId); }
            set { MaxId = unchecked((int)value); }
        }

        /// <summary>
        /// The old direction values have the same numbers (Rx, Tx, both, unknown).
        /// </summary>
        Automation.Direction Internal.IBnMonitoringInfo.MsgDirection
        {
            get { return (Automation.Direction)MsgDirection; }
            set { MsgDirection = (Direction)value; }
        }

        public MonitoringInfo()
        {
        }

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
