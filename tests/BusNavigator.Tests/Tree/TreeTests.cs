/*
 * These tests build the tree of the example configuration directly, without the host. They check
 * the gateway filter types and J1939 variable paths, and capture Trace output to check the
 * monitoring spec written in DirectComObserver mode.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using torneTec.BusNavigator.Business.Enums;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using torneTec.BusNavigator.Data.Model.Features.Interfaces;
using Xunit;

namespace BusNavigator.Tests.Tree
{
    /// <summary>
    /// The tree as BusConfiguration builds it for the example configuration (without value access).
    /// </summary>
    public class TreeTests
    {
        private static IHardware Can(BusConfiguration configuration)
        {
            // Single on both levels: the configuration must hold exactly one processor and exactly
            // one hardware named CAN.
            return configuration.Processors.Single().Hardwares.Single(h => h.Name == "CAN");
        }

        private static BusConfiguration Load()
        {
            return new BusConfiguration(null, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example", "example.xml"));
        }

        [Fact]
        public void J1939FilterTakesItsVariablesFromItsRow()
        {
            IGateway gateway = (IGateway)Can(Load()).Gateways.Single();
            IGatewayNetworkNode body = gateway.GatewayController2.GatewayCommunicationMatrix.GatewayNetworkNodes.Single();
            // Cast<object> with Single checks that there is exactly one filter, and IsType checks
            // its concrete type.
            var j1939 = Assert.IsType<CANGWJ1939Filter>(body.GatewayFilters.Cast<object>().Single());

            Assert.Equal(ProtocolType.J1939, j1939.Type);
            Assert.Equal("PDU1", j1939.PDUFormat);
            Assert.Equal("Request", j1939.MessageName);
            Assert.Equal("ds1006()://Model Root/CAN/GW/Request/pdu_s", j1939.PDU_SVariable.TrcPath);
            Assert.Equal(new[] { "prio", "src", "enable" }, new[] { j1939.PriorityVariable.ShortName, j1939.SourceVariable.ShortName, j1939.EnableSwitchVariable.ShortName });
            // A J1939 filter has no message id or hit counter variable here; these stay null.
            Assert.Null(j1939.MessageIDVariable);
            Assert.Null(j1939.HitCounterVariable);

            // The filter of the other side is a plain CAN filter.
            IGatewayNetworkNode engine = gateway.GatewayController1.GatewayCommunicationMatrix.GatewayNetworkNodes.Single();
            Assert.IsType<GatewayCanFilter>(engine.GatewayFilters.Cast<object>().Single());
        }

        [Fact]
        public void DirectComSpecHoldsTheHardwareServiceAndTheControllersEnablePaths()
        {
            BusConfiguration configuration = Load();
            // The system type is set before going online and starting the monitor, so the spec is
            // written for DirectComObserver.
            configuration.SystemType = SystemType.DirectComObserver;
            configuration.IsOnline.Value = true;
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            // The listener captures everything written to Trace during the start; it is removed in
            // finally so later tests do not write into it.
            Trace.Listeners.Add(listener);
            try
            {
                Can(configuration).Monitors.Add(ProtocolType.CAN).IsMonitoring = true;
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }
            // The spec lists both controllers' monitoring paths, although the monitor was added on
            // the hardware only.
            Assert.Contains("hardware service 7: controller 1 ds1006()://CAN/Controller1/monitoring on, controller 2 ds1006()://CAN/Controller2/monitoring on", trace.ToString());
        }
    }
}
