/*
 * Describes a function port by name, type string, direction, TRC path and list of TRC elements,
 * all fixed in the constructor and exposed through get-only properties. Equality against another
 * IBmFunctionPort compares each of these values in turn and stops at the first difference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmFunctionPort : BnNamedObject, IBmFunctionPort, IEquatable<IBmFunctionPort>
{
    public BmFunctionPort(string name, string typeOfFunctionPort, object parent, Direction direction, string trcPath,
        List<IBmTrcElement> trcElements)
        : base(name, parent)
    {
        Direction = direction;
        TrcPath = trcPath;
        // The list reference passed in is kept as the property value. Changes the caller later
        // makes to that list are seen by this port and by its equality check.
        TrcElements = trcElements;
        TypeOfFunctionPort = typeOfFunctionPort;
    }

    public string TypeOfFunctionPort { get; }
    public Direction Direction { get; }
    public List<IBmTrcElement> TrcElements { get; }

    public string TrcPath { get; }


    /// <summary>
    ///     Provides an implementation to the equal method.
    /// </summary>
    /// <param name="other">The instance, which should be checked against this instance.</param>
    /// <returns>This method returns true, if both instances are identical.</returns>
    [SuppressMessage("Critical Code Smell", "S2814:Non generic \"object\" methods should not be reused for generic\n comparison method implementation", Justification = "<Ausstehend>")]
    public bool Equals(IBmFunctionPort other)
    {
        if (other is null)
        {
            return false;
        }

        // Names use ordinal string comparison, so a difference in letter case alone makes the
        // ports unequal.
        if (Name != other.Name)
        {
            return false;
        }


        if (TypeOfFunctionPort != other.TypeOfFunctionPort)
        {
            return false;
        }

        if (Direction != other.Direction)
        {
            return false;
        }

        // TRC elements are compared in order, so the same elements in another order count as
        // different.
        if (!TrcElements.SequenceEqual(other.TrcElements))
        {
            return false;
        }

        if (TrcPath != other.TrcPath)
        {
            return false;
        }

        return true;
    }
}
