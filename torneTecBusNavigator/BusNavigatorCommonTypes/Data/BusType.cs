namespace torneTec.BusNavigator.BusNavigatorCommonTypes.Data
{
    /// <summary>
    /// The kind of bus data that a log file line holds.
    /// </summary>
    public enum BusType
    {
        CanLin
    }
}
