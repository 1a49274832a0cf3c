/*
 * Parses LDF files from the Ldf folder under the test's base directory with LdfReader and checks
 * the resulting communication matrix: speed, nodes, frames, signals and codings. Parse registers
 * the given recorder as the error service before reading, so any parse problem lands in that
 * recorder. The second test relies on that to see the single report for a malformed file.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.Ldf
{
    public class LdfReaderTests
    {
        /// <summary>
        /// The recorder is registered before the reader is created, so it receives every message
        /// raised while parsing.
        /// </summary>
        private static LdfCommunicationMatrix Parse(string file, MessageRecorder logView)
        {
            BusNavigatorServiceProvider.Register<IErrorMessageService>(logView);
            var reader = new LdfReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ldf", file));
            // CommunicationMatrix is read only after Parse has run.
            reader.Parse();
            return reader.CommunicationMatrix;
        }

        [Fact]
        public void ParsesNodesFramesSignalsAndCodings()
        {
            var logView = new MessageRecorder();
            LdfCommunicationMatrix matrix = Parse("example.ldf", logView);

            Assert.Empty(logView.LogView);
            Assert.Equal(19.2, matrix.Speed);
            // Nodes keep the file's order, and the first one is the master.
            Assert.Equal(new[] { "Gateway_LIN1", "Seat_LIN1", "Mirror_LIN1" }, matrix.NetworkNodes.Select(n => n.Name));
            Assert.True(matrix.NetworkNodes[0].IsMaster);
            LdfFrame status = matrix.Frames.Single(f => f.Name == "SeatStatus_LIN1");
            // Frame identifier 0x10 with a length of 4 bytes.
            Assert.Equal(new[] { 0x10, 4 }, new[] { status.Id, status.ByteLength });
            Assert.Equal(new[] { "SeatPosition_LIN1", "SeatSerial_LIN1" }, status.Signals.Select(s => s.Name));
            // An event-triggered frame carries one of its frames at a time: as long as the longest.
            Assert.Equal(4, matrix.Frames.Single(f => f.Name == "StatusEvent_LIN1").ByteLength);
            LdfSignal serial = matrix.Signals.Single(s => s.Name == "SeatSerial_LIN1");
            // A 16-bit signal at bit offset 16, so it fills the last two bytes of the 4-byte
            // SeatStatus_LIN1 frame.
            Assert.Equal(new[] { 16, 16 }, new[] { serial.BitLength, serial.Offset });
            // The initial value is kept as two separate bytes, one for each byte of the 16-bit
            // signal.
            Assert.Equal(new[] { 0x12, 0x34 }, serial.InitialValues);
            Assert.Equal("Angle_LIN1", matrix.Signals.Single(s => s.Name == "MirrorAngle_LIN1").LdfCoding.Name);
            Assert.Equal(2, matrix.Codings.Count);
        }

        [Fact]
        public void MalformedFileIsReportedAsNotParsed()
        {
            var logView = new MessageRecorder();
            Parse("malformed.ldf", logView);
            // Exactly one log-view entry is expected, made of the numeric error code followed by a
            // space.
            Assert.StartsWith((int)CommonError.BusDocumentNotParsed + " ", Assert.Single(logView.LogView));
        }
    }
}
