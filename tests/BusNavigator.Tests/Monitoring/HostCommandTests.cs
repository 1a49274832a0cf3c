using BusNavigator.Tests.Host;
using Xunit;

namespace BusNavigator.Tests.Monitoring
{
    public class HostCommandTests
    {
        /// <summary>
        /// The example host's monitor and filter commands on the CAN controller and hardware,
        /// through the plug-in's dialogs.
        /// </summary>
        [Fact]
        public void MonitorAndFilterCommandsGoThroughTheDialogs()
        {
            string output = HostExampleTests.Run(
                "monitor add Controller1 SpinControlUpdateRate=5000 rdbtnFixedBufferMode=on",
                "monitor start Monitor1_Controller1",
                "filter add Controller1 drop=Status drop=Range",
                "filter rename Filter1_Controller1 Engine:Filter",
                "filter add Controller1 cancel",
                "filter remove Filter1_Controller1",
                "filter add CAN drop=Status");
            Assert.Contains("dialog: Add Monitor: Monitor1_Controller1", output);
            Assert.Contains("Monitor1_Controller1 on Controller1: update rate 1000, ring buffer 40000 Fixed, monitoring True", output);
            Assert.Contains("  row Status | 0x009 | CAN STD | Message | RX/TX | Block", output);
            Assert.Contains("added Filter1_Controller1 on Controller1: Block Rx_Tx id 9; Block Rx_Tx ids 0-2147483647", output);
            Assert.Contains("refused: The name must not contain", output);
            Assert.Contains("dialog: Add Filter: Filter2_Controller1", output);
            Assert.Contains("not added", output);
            Assert.Contains("message Question 1124: Filter1_Controller1", output);
            Assert.Contains("event: deleted", output);
            Assert.Contains("removed", output);
            // On the hardware, the tree finds the messages through the hardware's bus type.
            Assert.Contains("added Filter1_CAN on CAN: Block Rx_Tx id 9", output);
        }
    }
}
