namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Can mm signal type.
    /// </summary>
    public enum CanMmSignalType
    {
        Default,
        Plain,
        ModeManager,
        ModeDependant
    }
}
