/*
 * A named feature tied to one bus configuration, a semantic and an ordered list of function ports.
 * It has value-style equality against any IBmFeature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmFeature : BnNamedObject, IBmFeature, IEquatable<IBmFeature>
{
    public BmFeature(string name, object parent, IBmBusConfiguration busConfiguration, FeatureSemantic semantic)
        : base(name, parent)
    {
        BusConfiguration = busConfiguration;
        // The list starts empty. Callers add ports to it directly, since only the property setter
        // is hidden and the list itself stays open.
        FunctionPorts = new List<IBmFunctionPort>();
        Semantic = semantic;
    }

    public IBmBusConfiguration BusConfiguration { get; }
    public List<IBmFunctionPort> FunctionPorts { get; }
    public FeatureSemantic Semantic { get; }


    /// <summary>
    ///     Provides an implementation to the equal method.
    /// </summary>
    /// <param name="other">The instance, which should be checked against this instance.</param>
    /// <returns>This method returns true, if both instances are identical.</returns>
    [SuppressMessage("Critical Code Smell", "S2814:Non generic \"object\" methods should not be reused for generic\n comparison method implementation", Justification = "<Ausstehend>")]
    public bool Equals(IBmFeature other)
    {
        if (other is null)
        {
            return false;
        }

        // The bus configuration must be the very same instance, not just an equal one. Two
        // features pointing at separate configurations with the same name count as different.
        if (!ReferenceEquals(BusConfiguration, other.BusConfiguration))
        {
            return false;
        }

        // Ports are compared pairwise in list order, so the same ports in another order make the
        // features unequal.
        if (!FunctionPorts.SequenceEqual(other.FunctionPorts))
        {
            return false;
        }

        if (Semantic != other.Semantic)
        {
            return false;
        }

        if (Name != other.Name)
        {
            return false;
        }

        return true;
    }
}
