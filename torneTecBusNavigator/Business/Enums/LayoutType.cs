namespace torneTec.BusNavigator.Business.Enums
{
    /// <summary>
    /// The kind of layout that a layout description makes; 0 is the default layout.
    /// </summary>
    public enum LayoutType
    {
    }
}
