using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.Ldf
{
    public class LdfReaderTests
    {
        /// <summary>
        /// Records what goes to the log view.
        /// </summary>
        private class LogView : IErrorMessageService
        {
            public readonly List<int> Codes = new List<int>();
            public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters) => default(DialogResultCode);
            public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => default(DialogResultCode);
            public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => default(DialogResultCode);
            public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => default(DialogResultCode);
            public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => default(DialogResultCode);
            public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters) => Codes.Add(messageCode);
            public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters) { }
            public void SetStackTraceMessage(string message) { }
            public void ShowHelp(int windowHandle, int helpId) { }
        }

        private static LdfCommunicationMatrix Parse(string file, LogView logView)
        {
            BusNavigatorServiceProvider.Register<IErrorMessageService>(logView);
            var reader = new LdfReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ldf", file));
            reader.Parse();
            return reader.CommunicationMatrix;
        }

        [Fact]
        public void ParsesNodesFramesSignalsAndCodings()
        {
            var logView = new LogView();
            LdfCommunicationMatrix matrix = Parse("example.ldf", logView);

            Assert.Empty(logView.Codes);
            Assert.Equal(19.2, matrix.Speed);
            Assert.Equal(new[] { "Gateway_LIN1", "Seat_LIN1", "Mirror_LIN1" }, matrix.NetworkNodes.Select(n => n.Name));
            Assert.True(matrix.NetworkNodes[0].IsMaster);
            LdfFrame status = matrix.Frames.Single(f => f.Name == "SeatStatus_LIN1");
            Assert.Equal(new[] { 0x10, 4 }, new[] { status.Id, status.ByteLength });
            Assert.Equal(new[] { "SeatPosition_LIN1", "SeatSerial_LIN1" }, status.Signals.Select(s => s.Name));
            LdfSignal serial = matrix.Signals.Single(s => s.Name == "SeatSerial_LIN1");
            Assert.Equal(new[] { 16, 16 }, new[] { serial.BitLength, serial.Offset });
            Assert.Equal(new[] { 0x12, 0x34 }, serial.InitialValues);
            Assert.Equal("Angle_LIN1", matrix.Signals.Single(s => s.Name == "MirrorAngle_LIN1").LdfCoding.Name);
            Assert.Equal(2, matrix.Codings.Count);
        }

        [Fact]
        public void MalformedFileIsReportedAsNotParsed()
        {
            var logView = new LogView();
            Parse("malformed.ldf", logView);
            Assert.Equal(new[] { (int)CommonError.BusDocumentNotParsed }, logView.Codes);
        }
    }
}
