/*
 * Keeps a map from each GUID to the object that owns it. Advising registers an object, first
 * giving it a new GUID when its identifier does not parse or is held by another object. Unadvising
 * frees a GUID only while the given object still owns it, so a late call cannot remove a newer
 * owner.
 */
using System;
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Services.UniqueObjectIdentifierService;

namespace torneTec.BusNavigator.BusConfigurationDocument.ServiceImplementations
{
    /// <summary>
    /// Gives each object an identifier that no other advised object holds: an object without one,
    /// or with one already taken, gets a new GUID.
    /// </summary>
    public class UniqueObjectIdentifierService : IUniqueObjectIdentifierService
    {
        private readonly Dictionary<Guid, IBnUniqueIdentifier> objects = new Dictionary<Guid, IBnUniqueIdentifier>();

        public void AdviseUniqueObjectIdentifier(IBnUniqueIdentifier uniqueObject)
        {
            // Example: if two objects are advised with the same GUID string, the first keeps it
            // and the second gets a fresh GUID written back. Advising the same object again keeps
            // its identifier, and a null or empty string fails TryParse and gets a new GUID.
            if (!Guid.TryParse(uniqueObject.UniqueObjectIdentifier, out Guid identifier)
                || (this.objects.TryGetValue(identifier, out IBnUniqueIdentifier holder) && holder != uniqueObject))
            {
                identifier = Guid.NewGuid();
                uniqueObject.UniqueObjectIdentifier = identifier.ToString();
            }
            // Indexer assignment overwrites an existing entry instead of throwing on a duplicate
            // key.
            this.objects[identifier] = uniqueObject;
        }

        public void UnadviseUniqueObjectIdentifier(IBnUniqueIdentifier uniqueObject, Guid identifier)
        {
            // The identifier comes from the caller rather than from the object, and the entry is
            // removed only if this very object holds it.
            if (this.objects.TryGetValue(identifier, out IBnUniqueIdentifier holder) && holder == uniqueObject)
            {
                this.objects.Remove(identifier);
            }
        }
    }
}
