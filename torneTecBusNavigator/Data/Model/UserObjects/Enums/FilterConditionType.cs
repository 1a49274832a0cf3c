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
        Range,
        FrameId,
        FrameRange,
        ControllerIdAndId,
        FilterRangesOnly,
        FilterTypeMessage,

        // The same kinds under the names that the filter API (Frame, Node), the filter dialog's
        // new rows (MessageFilter, NetworkNodeFilter, StandardIdentifierFilter) and its grid
        // (ECU, Signal) give them: a condition made by one is read by the others.
        Frame = Message,
        MessageFilter = Message,
        Node = NetworkNode,
        NetworkNodeFilter = NetworkNode,
        ECU = NetworkNode,
        StandardIdentifierFilter = Range,
        Signal = Range
    }
}
