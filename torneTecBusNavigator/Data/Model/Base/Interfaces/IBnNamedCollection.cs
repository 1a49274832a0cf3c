namespace torneTec.BusNavigator.Data.Model.Base.Interfaces
{
    /// <summary>
    /// A collection of named model objects; <see cref="IBnCollection{T}.Item"/> also takes a name.
    /// </summary>
    public interface IBnNamedCollection<T> : IBnCollection<T>
    {
        /// <summary>
        /// True when no item of the collection has the given name.
        /// </summary>
        bool IsNameUnique(string name);
    }
}
