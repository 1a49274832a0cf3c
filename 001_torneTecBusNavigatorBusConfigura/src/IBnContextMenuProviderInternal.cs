namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IBnContextMenuProviderInternal
    {
        /// <summary>
        /// Returns whether the double click was handled.
        /// </summary>
        bool HandleDoubleClick(object item);
    }
}
