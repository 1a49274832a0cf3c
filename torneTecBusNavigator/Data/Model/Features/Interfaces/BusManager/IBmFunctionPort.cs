/*
 * Describes one function port, as listed by a bus-manager feature: a named object with a port type
 * string, a TRC path, a direction and its TRC elements.
 */
using System.Collections.Generic;
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Enums;

namespace torneTec.BusNavigator.Data.Model.Features.Interfaces.BusManager
{
    /// <summary>
    /// Function port of the bus manager model.
    /// </summary>
    public interface IBmFunctionPort : IBnNamedObject
    {
        string TypeOfFunctionPort { get; }

        string TrcPath { get; }

        Direction Direction { get; }

        List<IBmTrcElement> TrcElements { get; }
    }
}
