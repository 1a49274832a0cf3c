/*
 * Loads a FlexRay configuration built from the example flexray.xml, with its controllers emptied
 * and a handwritten variation added. It checks that a controller is still produced, that output
 * and input PDUs get Tx and Rx directions, and that the absolutely scheduled timing of a sent PDU
 * is resolved through its reference.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.FLEXRAY;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Configuration.Interfaces;
using Xunit;

namespace BusNavigator.Tests.Configuration
{
    public class FlexRayConfigurationTests
    {
        /// <summary>
        /// Builds an INCLUDED-PDU element pointing at the PDU id; information is inserted as raw
        /// XML into ADDITIONAL-INFORMATION and is empty by default.
        /// </summary>
        private static string IncludedPdu(string id, string information = "")
        {
            return "<INCLUDED-PDU xsi:type=\"fr:INCLUDED-PDU-TYPE\"><PDU-REF ID-REF=\"" + id + "\" /><fr:ADDITIONAL-INFORMATION>" + information + "</fr:ADDITIONAL-INFORMATION></INCLUDED-PDU>";
        }

        [Fact]
        public void BusSystemWithoutControllersLoadsAndItsPdusKeepTheirDirection()
        {
            // The example cluster without controllers, and one ECU sending P1 (absolutely scheduled
            // in slot 7) and receiving P2 on channel A.
            string variation =
                "<VARIATION xmlns:fr=\"http://www.tornetec.de/ExpSWCfgFile/FlexRay\" xmlns:c=\"http://www.tornetec.de/commonDataTypeObjects\"><ELEMENTS>" +
                "<CHANNELS><CHANNEL ID=\"CH1\" xsi:type=\"fr:CHANNEL-TYPE\"><fr:FLEXRAY-CHANNEL-NAME>A</fr:FLEXRAY-CHANNEL-NAME>" +
                "<fr:ABSOLUTELY-SCHEDULED-TIMINGS><fr:ABSOLUTELY-SCHEDULED-TIMING ID=\"T1\"><fr:BASE-CYCLE>1</fr:BASE-CYCLE><fr:CYCLE-REPETITION>4</fr:CYCLE-REPETITION><fr:SLOT-ID>7</fr:SLOT-ID></fr:ABSOLUTELY-SCHEDULED-TIMING></fr:ABSOLUTELY-SCHEDULED-TIMINGS></CHANNEL></CHANNELS>" +
                "<ECUS><ECU ID=\"E1\"><c:SHORT-NAME>Engine</c:SHORT-NAME><CONNECTORS><CONNECTOR><CHANNEL-REF ID-REF=\"CH1\" />" +
                "<INPUTS><INPUT-PORT><INCLUDED-PDUS>" + IncludedPdu("P2") + "</INCLUDED-PDUS></INPUT-PORT></INPUTS>" +
                "<OUTPUTS><OUTPUT-PORT><INCLUDED-PDUS>" + IncludedPdu("P1", "<fr:ABSOLUTELY-SCHEDULED-TIMING-REF ID-REF=\"T1\" />") + "</INCLUDED-PDUS></OUTPUT-PORT></OUTPUTS>" +
                "</CONNECTOR></CONNECTORS></ECU></ECUS>" +
                "<PDUS><PDU ID=\"P1\"><c:SHORT-NAME>Sent</c:SHORT-NAME></PDU><PDU ID=\"P2\"><c:SHORT-NAME>Received</c:SHORT-NAME></PDU></PDUS>" +
                "</ELEMENTS></VARIATION>";
            string flexRay = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example", "flexray.xml"));
            // Singleline lets .* cross lines, and being greedy it spans from the first CONTROLLERS
            // start tag to the last end tag. The variation becomes the first child of every
            // VARIATIONS element.
            flexRay = Regex.Replace(flexRay, "<CONTROLLERS>.*</CONTROLLERS>", "<CONTROLLERS />", RegexOptions.Singleline).Replace("<VARIATIONS>", "<VARIATIONS>" + variation);
            // The text is written as flexray.xml into a new temp folder and loaded as the one FLX
            // configuration of a single processor.
            var configuration = SingleBusConfiguration.Load("flx", "FLX", "flexray.xml", flexRay);

            IController controller = configuration.Processors.Single().Hardwares.Single().Controllers.Single();
            // With no controllers in the file, the controller comes with an empty name and the
            // identifier /.
            Assert.Equal(string.Empty, controller.Name);
            Assert.Equal("/", ((FlexRayController)controller).Identifier);
            INetworkNode engine = controller.ActiveCommunicationMatrix.NetworkNodes.Cast<INetworkNode>().Single();
            IChannel channel = engine.Channels.Cast<IChannel>().Single();
            Assert.Equal(new[] { "Sent Tx", "Received Rx" }, channel.BusMessages.Cast<IMessage>().Select(m => m.Name + " " + m.Direction));
            // Item(0) is the Sent PDU; its timing T1 gives base cycle 1, repetition 4 and slot 7.
            var timing = (FlexRayAbsolutelyScheduledTiming)((FlexRayMessage)channel.BusMessages.Item(0)).AbsolutelyScheduledTiming;
            Assert.Equal(new[] { 1, 4, 7 }, new[] { timing.BaseCycle, timing.CycleRepetition, timing.SlotId });
        }
    }
}
