using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.Data.Model.UserObjects
{
    /// <summary>
    /// Operations across collections of user objects.
    /// </summary>
    public static class UserObjectCollectionExtensions
    {
        /// <summary>
        /// Moves a user object from this collection into <paramref name="target"/>: it leaves this collection
        /// without being asked for as a removal, takes the owner of the target collection as its parent and
        /// joins the target.
        /// </summary>
        public static void Move<T>(this IUserObjectCollection<T> source, T userObject, IBnCollection<T> target)
            where T : IUserObject
        {
            source.SilentRemove(userObject);
            userObject.Parent = target.Parent;
            target.Add(userObject);
        }
    }
}
