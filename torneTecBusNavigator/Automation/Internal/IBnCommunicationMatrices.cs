namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// The communication matrices of a controller.
    /// </summary>
    public interface IBnCommunicationMatrices
    {
        /// <summary>
        /// Adds a user database read from the file.
        /// </summary>
        IBnCommunicationMatrix Add(string FilePath);

        int Count { get; }

        System.Collections.IEnumerator GetEnumerator();

        void Remove(object Item);
    }
}
