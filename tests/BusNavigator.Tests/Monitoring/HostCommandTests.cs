using BusNavigator.Tests.Host;
using Xunit;

namespace BusNavigator.Tests.Monitoring
{
    public class HostCommandTests
    {
        /// <summary>
        /// The example host's monitor and filter commands on the CAN controller and hardware,
        /// through the plug-in's dialogs and message boxes, answered by the lines that follow.
        /// </summary>
        [Fact]
        public void MonitorAndFilterCommandsGoThroughTheDialogs()
        {
            string output = HostExampleTests.Run(
                "monitor add Controller1", "set SpinControlUpdateRate 5000", "set rdbtnFixedBufferMode true", "show", "click OK",
                "monitor start Monitor1_Controller1",
                // A blank name brings message 2058 and the dialog stays open for the corrected name.
                "filter add Controller1", "set textBoxFilterName", "click OK", "click OK",
                "set textBoxFilterName Engine", "drop Status", "drop Range", "show", "click OK",
                "filter rename Engine Engine:Filter",
                "filter add Controller1", "click Cancel",
                "filter remove Engine", "click Yes",
                "filter add CAN", "drop Status", "click OK");
            Assert.Contains("dialog Add Monitor: Monitor1_Controller1", output);
            Assert.Contains("Monitor1_Controller1 on Controller1: update rate 1000, ring buffer 40000 Fixed, monitoring True", output);
            Assert.Contains("Error 2058: , The name cannot be blank.", output);
            Assert.Contains("  row Status | 0x009 | CAN STD | Message | RX/TX | Block", output);
            Assert.Contains("added Engine on Controller1: Block Rx_Tx id 9; Block Rx_Tx ids 0-2147483647", output);
            Assert.Contains("refused: The name must not contain", output);
            Assert.Contains("not added", output);
            Assert.Contains("Question 1124: Engine", output);
            Assert.Contains("UserObjectRemoved Engine", output);
            Assert.Matches(@"(?m)^removed\r?$", output);
            // On the hardware, the tree finds the messages through the hardware's bus type.
            Assert.Contains("added Filter1_CAN on CAN: Block Rx_Tx id 9", output);
        }
    }
}
