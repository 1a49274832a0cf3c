namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Timing type.
    /// </summary>
    public enum TimingType
    {
        Static,
        Dynamic
    }
}
