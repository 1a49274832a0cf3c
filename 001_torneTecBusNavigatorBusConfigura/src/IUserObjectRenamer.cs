/*
 * Produces a name for a user object from the existing user objects, a protocol type, a base name
 * and an untyped parent.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IUserObjectRenamer
    {
        string GenerateName(IEnumerable<IUserObject> userObjects, ProtocolType protocolType, string userObjectName, object parent);
    }
}
