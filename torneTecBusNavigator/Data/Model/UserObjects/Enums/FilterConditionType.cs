namespace torneTec.BusNavigator.Data.Model.UserObjects.Enums
{
    /// <summary>
    /// What a filter condition matches: a controller, network node, message, frame identifier or identifier range.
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
