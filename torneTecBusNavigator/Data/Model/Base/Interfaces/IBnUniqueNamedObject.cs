namespace torneTec.BusNavigator.Data.Model.Base.Interfaces
{
    /// <summary>
    /// A named model object whose name must be unique among its siblings.
    /// </summary>
    public interface IBnUniqueNamedObject : IBnNamedObject
    {
        /// <summary>
        /// True when no sibling already carries <paramref name="newName"/>.
        /// </summary>
        bool IsNameUnique(string newName);
    }
}
