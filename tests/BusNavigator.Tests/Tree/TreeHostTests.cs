/*
 * These tests run the example host with a list of commands through HostExampleTests.Run. They
 * match lines of its text output for matrix activation, gateway state, monitor and logger specs,
 * and layout requests.
 */
using BusNavigator.Tests.Host;
using Xunit;

namespace BusNavigator.Tests.Tree
{
    /// <summary>
    /// Matrix activation, gateways, monitoring specs and layouts, driven through the example host
    /// (two null commands: the watchers have reported the variation variables).
    /// </summary>
    public class TreeHostTests
    {
        /// <summary>
        /// Path of the variation variable that the activation of a matrix writes.
        /// </summary>
        private const string Variation = "ds1006()://Model Root/CAN/variation";

        [Fact]
        public void ActivatingAMatrixWritesItsVariationAndTheWatcherTurnsTheOtherOff()
        {
            // The three null commands after the activation let the watcher report the new
            // variation before the tree is listed.
            string output = HostExampleTests.Run(null, null, "activate MainBlock2", null, null, null, "tree", "read " + Variation);
            Assert.Contains("MainBlock2 active: True", output);
            Assert.Contains(Variation + " = 1", output);
            // MainBlock was turned off by the watcher, not by a command, and shows variation 0.
            Assert.Contains("MainBlock (variation 0, active False", output);
            Assert.Contains("MainBlock2 (variation 1, active True", output);
        }

        [Fact]
        public void AMatrixOfAMonitoredControllerCannotBeActivated()
        {
            // With Controller1 monitored first, the activation is refused and the variation stays
            // 0.
            string output = HostExampleTests.Run(null, null, "start monitor Controller1", "activate MainBlock2", "read " + Variation);
            Assert.Contains("MainBlock2 active: False", output);
            Assert.Contains(Variation + " = 0", output);
        }

        [Fact]
        public void GatewayFollowsBothMatricesAndItsVariablesGoThroughTheValueAccess()
        {
            // Gateways are listed before and after the activation and the write, so both the
            // earlier and the later state appear in the output.
            string output = HostExampleTests.Run(null, null, "gateways", "activate MainBlock2", null, null, null, "write ds1006()://Model Root/CAN/GW/Request/prio 3", "gateways");
            Assert.Contains("Gateway1 1.0 (active True), enable ds1006()://Model Root/CAN/GW/enable = 1", output);
            Assert.Contains("bus 1: Controller1, MainBlock (active True), tx ds1006()://Model Root/CAN/GW/c1_tx = 0", output);
            Assert.Contains("bus 2: Controller2, BodyBlock (active True)", output);
            Assert.Contains("CAN filter EngineData: enable ds1006()://Model Root/CAN/GW/EngineData/enable = 1, id ds1006()://Model Root/CAN/GW/EngineData/id = 256", output);
            Assert.Contains("J1939 filter Request: enable ds1006()://Model Root/CAN/GW/Request/enable = 1", output);
            // The first listing shows the initial priority 6; the later one must show the written
            // 3.
            Assert.Contains("PDU1: pdu_s ds1006()://Model Root/CAN/GW/Request/pdu_s = 0, prio ds1006()://Model Root/CAN/GW/Request/prio = 6", output);
            // MainBlock went off with the activation of MainBlock2: the gateway follows.
            Assert.Contains("Gateway1 1.0 (active False)", output);
            Assert.Contains("prio ds1006()://Model Root/CAN/GW/Request/prio = 3", output);
        }

        [Fact]
        public void StartingAMonitorOrLoggerReadsItsSpec()
        {
            // The monitor and the logger each read their own spec, with update rates 100 and 200.
            string output = HostExampleTests.Run("start monitor Controller1", "start logger Controller1");
            Assert.Contains("MonitorStarted Monitor1_Controller1", output);
            Assert.Contains("spec: CAN, update rate 100", output);
            // The pass range runs from 0x7FFFFFFF to 0x7FFFFFFF on controller 1 for both
            // directions.
            Assert.Contains("pass: controller 1, ids 0x7FFFFFFF-0x7FFFFFFF, Rx_Tx, Any", output);
            Assert.Contains("Monitor1_Controller1 monitoring: True", output);
            Assert.Contains("spec: CAN, update rate 200", output);
            Assert.Contains("Logger1_Controller1 logging: True", output);
        }

        [Fact]
        public void ViewsAndLocateConsumerReachTheHostsLayoutGenerator()
        {
            // Views are requested for the processor, a matrix, a message, another tree item and
            // the gateway; the message yields both a TX and an RX view.
            string output = HostExampleTests.Run("view DS1006 [1]", "view MainBlock", "view Status", "view EngineData", "view Gateway1");
            Assert.Contains("layout: View view of torneTec.BusNavigator.BusConfigurationDocument.Processor", output);
            Assert.Contains("layout: dynamic layout of torneTec.BusNavigator.BusConfigurationDocument.Processor", output);
            Assert.Contains("layout: locate torneTec.BusNavigator.BusConfigurationDocument.Processor", output);
            Assert.Contains("layout: TxStatus view of MainBlock [Powertrain]", output);
            Assert.Contains("layout: locate MainBlock [Powertrain]", output);
            Assert.Contains("layout: TX view of torneTec.BusNavigator.BusConfigurationDocument.CANMessage", output);
            Assert.Contains("layout: RX view of torneTec.BusNavigator.BusConfigurationDocument.CANMessage", output);
            Assert.Contains("layout: View view of torneTec.BusNavigator.BusConfigurationDocument.CANGateway", output);
            Assert.Contains("layout: locate torneTec.BusNavigator.BusConfigurationDocument.CANGateway", output);
        }
    }
}
