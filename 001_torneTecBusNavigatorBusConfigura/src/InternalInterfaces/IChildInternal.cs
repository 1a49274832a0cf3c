/*
 * Gives a child object read-only access to its parent, typed only as object.
 */
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument.InternalInterfaces
{
    public interface IChildInternal
    {
        object Parent { get; }
    }
}
