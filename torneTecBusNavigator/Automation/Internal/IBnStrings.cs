namespace torneTec.BusNavigator.Automation.Internal
{
    /// <summary>
    /// A list of strings.
    /// </summary>
    public interface IBnStrings
    {
        void Add(string aString);

        bool Contains(string aString);

        int Count { get; }

        System.Collections.IEnumerator GetEnumerator();

        int IndexOf(string aString);

        /// <summary>
        /// Throws for an index outside 0 to Count - 1.
        /// </summary>
        string Item(int index);
    }
}
