namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Kind of a signal of a CAN message: plain, mode manager or mode dependent.
    /// </summary>
    public enum CanMmSignalType
    {
        Default,
        Plain,
        ModeManager,
        ModeDependant
    }
}
