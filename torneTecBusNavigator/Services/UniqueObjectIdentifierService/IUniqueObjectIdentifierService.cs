using System;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;

namespace torneTec.BusNavigator.Services.UniqueObjectIdentifierService
{
    /// <summary>
    /// Keeps the unique identifiers of the user objects, by which the host finds them again.
    /// </summary>
    public interface IUniqueObjectIdentifierService
    {
        /// <summary>
        /// Registers the object's identifier (and gives it one when it has none).
        /// </summary>
        void AdviseUniqueObjectIdentifier(IBnUniqueIdentifier uniqueObject);

        void UnadviseUniqueObjectIdentifier(IBnUniqueIdentifier uniqueObject, Guid identifier);
    }
}
