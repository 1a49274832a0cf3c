namespace torneTec.BusNavigator.Data.Model.UserObjects.Enums
{
    /// <summary>
    /// What a filter condition matches: a controller, network node, message, frame identifier or identifier range.
    /// </summary>
    public enum FilterConditionType
    {
        // Each kind under the names that the filter API (Frame, Node), the filter dialog's new
        // rows (MessageFilter, NetworkNodeFilter, StandardIdentifierFilter) and its grid (ECU,
        // Signal) give it: a condition made by one is read by the others. The order puts the name
        // that the grid's type column shows (Message, NetworkNode, Range) where the name lookup of
        // a value lands.
        MessageFilter,
        Message = MessageFilter,
        Frame = MessageFilter,
        NetworkNode,
        Node = NetworkNode,
        NetworkNodeFilter = NetworkNode,
        ECU = NetworkNode,
        Controller,
        StandardIdentifierFilter,
        Range = StandardIdentifierFilter,
        Signal = StandardIdentifierFilter,
        FrameId,
        FrameRange,
        ControllerIdAndId,
        FilterRangesOnly,
        FilterTypeMessage
    }
}
