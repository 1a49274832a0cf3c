/*
 * Exposes a gateway's settable Active flag and read-only, untyped MetaData, with events for
 * active-state and view-visibility changes.
 */
using torneTec.BusNavigator.Data.Model.Base.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.Internal;
using System;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IGatewayInternal
    {
        /// <summary>
        /// Plain EventHandler events, so handlers get no gateway-specific data.
        /// </summary>
        event EventHandler ViewVisibleChangeEvent;

        event EventHandler GatewayActiveStateChanged;

        bool Active { get; set; }
        object MetaData { get; }
    }
}
