namespace torneTec.BusNavigator.Data.Model.UserObjects.Enums
{
    /// <summary>
    /// Filter condition type.
    /// </summary>
    public enum FilterConditionType
    {
        Message,
        NetworkNode,
        Controller,
        ECU,
        Signal,
        Range,
        Frame,
        FrameId,
        FrameRange,
        Node,
        ControllerIdAndId,
        FilterRangesOnly,
        FilterTypeMessage,
        MessageFilter,
        NetworkNodeFilter,
        StandardIdentifierFilter
    }
}
