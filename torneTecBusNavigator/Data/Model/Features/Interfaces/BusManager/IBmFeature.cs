/*
 * Describes one bus-manager feature as a named model object: its semantic, the bus-manager bus
 * configuration it refers to, and a list of function ports.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Feature of the bus manager model.
    /// </summary>
    public interface IBmFeature : IBnNamedObject
    {
        FeatureSemantic Semantic { get; }

        IBmBusConfiguration BusConfiguration { get; }

        List<IBmFunctionPort> FunctionPorts { get; }
    }
}
