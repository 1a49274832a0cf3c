namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Lin frame type.
    /// </summary>
    public enum LinFrameType
    {
        UNCONDITIONAL,
        SPORADIC,
        EVENTTRIGGERED
    }
}
