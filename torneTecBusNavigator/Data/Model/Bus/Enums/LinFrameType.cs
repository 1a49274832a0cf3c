namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of a LIN frame.
    /// </summary>
    public enum LinFrameType
    {
        UNCONDITIONAL,
        SPORADIC,
        EVENTTRIGGERED
    }
}
