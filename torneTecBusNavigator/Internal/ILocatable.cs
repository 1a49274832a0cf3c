namespace torneTec.BusNavigator.Internal
{
    /// <summary>
    /// An element of the configuration that the host can locate: it shows where the element is
    /// used.
    /// </summary>
    public interface ILocatable
    {
        /// <summary>
        /// Asks the bus configuration to show the consumers of this element.
        /// </summary>
        void LocateConsumer();
    }
}
