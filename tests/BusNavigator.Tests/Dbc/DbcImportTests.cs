using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Internal;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.Dbc
{
    public class DbcImportTests
    {
        /// <summary>
        /// Records the dialogs instead of showing them.
        /// </summary>
        private class Dialogs : IErrorMessageService
        {
            public readonly List<string> Shown = new List<string>();
            public DialogResultCode Show(int messageCode, Severity severity, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
            public DialogResultCode ShowError(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
            public DialogResultCode ShowWarning(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
            public DialogResultCode ShowInformation(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
            public DialogResultCode ShowQuestion(int messageCode, DialogFormat dialogFormat, params string[] messageParameters) => Record(messageCode, messageParameters);
            public void AddToLogView(int messageCode, Severity severity, params string[] messageParameters) { }
            public void AddToLogFile(int messageCode, Severity severity, params string[] messageParameters) { }
            public void SetStackTraceMessage(string message) => Shown.Add(message);
            public void ShowHelp(int windowHandle, int helpId) { }

            private DialogResultCode Record(int messageCode, string[] messageParameters)
            {
                Shown.Add(messageCode + ": " + string.Join("|", messageParameters ?? new string[0]));
                return default(DialogResultCode);
            }
        }

        private static CANUDDBCommunicationMatrix Import(string file, Dialogs dialogs)
        {
            BusNavigatorServiceProvider.Register<IErrorMessageService>(dialogs);
            var matrix = new CANUDDBCommunicationMatrix(null);
            Assert.True(matrix.InitFromDBCFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dbc", file)));
            return matrix;
        }

        [Fact]
        public void ImportFillsTheMatrixWithMessagesAndSignals()
        {
            var dialogs = new Dialogs();
            CANUDDBCommunicationMatrix matrix = Import("example.dbc", dialogs);

            Assert.Empty(dialogs.Shown);
            List<CANUDDBMessage> messages = ((UDDBMessages)matrix.BusMessages).Cast<CANUDDBMessage>().ToList();
            Assert.Equal(new[] { "EngineData", "Diagnosis" }, messages.Select(m => m.Name));
            Assert.Equal(new[] { 256, 0x301 }, messages.Select(m => m.ID));
            Assert.Equal(torneTec.BusNavigator.Automation.Internal.MessageTypes.Extended, messages[1].MessageTypeInternal);
            Assert.Equal(new[] { "Speed", "Temperature", "Pressure" }, ((UDDBPhysicalSignals)messages[0].PhysicalSignals).Cast<CANUDDBPhysicalSignal>().Select(s => s.Name));
            CANUDDBPhysicalSignal temperature = ((UDDBPhysicalSignals)messages[0].PhysicalSignals).Cast<CANUDDBPhysicalSignal>().ElementAt(1);
            Assert.Equal(new object[] { 16, 8, 1.0, -40.0, "degC" }, new object[] { temperature.SignalStartBit, temperature.Length, temperature.Factor, temperature.Offset, temperature.Unit });
            Assert.Equal(new[] { "Mode", "Voltage", "Current", "Lamp" }, ((UDDBPhysicalSignals)messages[1].PhysicalSignals).Cast<CANUDDBPhysicalSignal>().Select(s => s.Name));
        }

        [Fact]
        public void SyntaxErrorsAreShownWithTheirLinesAndTheRestIsImported()
        {
            var dialogs = new Dialogs();
            CANUDDBCommunicationMatrix matrix = Import("syntaxerror.dbc", dialogs);

            string shown = Assert.Single(dialogs.Shown);
            Assert.StartsWith("1119: ", shown);
            Assert.Equal(new[] { "[Line 7]", "[Line 9]", "[Line 16]" }, Regex.Matches(shown, @"\[Line \d+\]").Cast<Match>().Select(m => m.Value));
            Assert.Equal(new[] { "EngineData", "Light" }, ((UDDBMessages)matrix.BusMessages).Cast<CANUDDBMessage>().Select(m => m.Name));
        }
    }
}
