using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;

namespace torneTec.BusNavigator.BusNavigatorCommonTypes.LogFile
{
    /// <summary>
    /// One rule of a filtered log file: a frame matches when its controller and frame id lie in
    /// the inclusive ranges and its direction fits. Pass rules keep matching frames, Block rules
    /// drop them.
    /// </summary>
    public interface ILogFileFilterCondition
    {
        int ControllerMaxId { get; }
        int ControllerMinId { get; }
        int FrameMaxId { get; }
        int FrameMinId { get; }
        Direction FrameDirection { get; }
        FilterConditionBehavior FilterBehavior { get; }
    }
}
