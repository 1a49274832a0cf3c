namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This internal interface is an intermediate one which internal un managed objected could acces 
    /// </summary>
    public interface IDeletable
    {
        /// <summary>
        /// Removes this object.
        /// </summary>
        void Delete();
    }
}
