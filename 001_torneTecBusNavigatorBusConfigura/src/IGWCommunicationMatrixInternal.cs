/*
 * Raises a plain EventHandler event when the active state of the main block gateway changes.
 */
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using System;

#pragma warning disable 1591

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IGWCommunicationMatrixInternal
    {
        event EventHandler MainBlockGatewayActiveStateChanged;
    }
}
#pragma warning restore 1591
