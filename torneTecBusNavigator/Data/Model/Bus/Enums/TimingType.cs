namespace torneTec.BusNavigator.Data.Model.Bus.Enums
{
    /// <summary>
    /// Timing of a FlexRay PDU: static or dynamic segment.
    /// </summary>
    public enum TimingType
    {
        Static,
        Dynamic
    }
}
