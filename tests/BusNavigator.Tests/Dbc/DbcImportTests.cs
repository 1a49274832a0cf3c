/*
 * Imports DBC files from the Dbc folder of the output directory into a CANUDDBCommunicationMatrix,
 * with error dialogs caught by a MessageRecorder. The tests check messages, attributes, signals,
 * mode multiplexing and Motorola start bits. They also check that syntax errors are reported
 * together while the rest is imported, and that a block generation that fails throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.Services.ErrorService;
using Xunit;

namespace BusNavigator.Tests.Dbc
{
    public class DbcImportTests
    {
        private static CANUDDBCommunicationMatrix Import(string file, MessageRecorder dialogs)
        {
            // Registered anew on each import, so the recorder of the running test receives that
            // import's error messages.
            BusNavigatorServiceProvider.Register<IErrorMessageService>(dialogs);
            var matrix = new CANUDDBCommunicationMatrix(null);
            // Import must report success even for a file with syntax errors.
            Assert.True(matrix.InitFromDBCFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dbc", file)));
            return matrix;
        }

        [Fact]
        public void ImportFillsTheMatrixWithMessagesAndSignals()
        {
            var dialogs = new MessageRecorder();
            CANUDDBCommunicationMatrix matrix = Import("example.dbc", dialogs);

            Assert.Empty(dialogs.Shown);
            List<CANUDDBMessage> messages = ((UDDBMessages)matrix.BusMessages).Cast<CANUDDBMessage>().ToList();
            Assert.Equal(new[] { "EngineData", "Diagnosis" }, messages.Select(m => m.Name));
            // Diagnosis has identifier 0x301 (769) and is marked extended.
            Assert.Equal(new[] { 256, 0x301 }, messages.Select(m => m.ID));
            Assert.Equal(torneTec.BusNavigator.Automation.Internal.MessageTypes.Extended, messages[1].MessageTypeInternal);
            // Comments and attributes stay with the messages as their database values.
            Assert.Equal(new[] { "Engine status", "20", "Cyclic", "Spontaneous" }, new[] { messages[0].GetMessageDBCValues(MessageVarNames.Com),
                messages[0].GetMessageDBCValues(MessageVarNames.CycleT), messages[0].GetMessageDBCValues(MessageVarNames.SendType), messages[1].GetMessageDBCValues(MessageVarNames.SendType) });
            List<CANUDDBPhysicalSignal> engine = Signals(messages[0]), diagnosis = Signals(messages[1]);
            Assert.Equal(new[] { "Speed", "Temperature", "Pressure" }, engine.Select(s => s.Name));
            // Temperature has start bit 16, length 8, factor 1, offset -40 and unit degC; the
            // values are boxed in object arrays so the mixed types can be compared.
            Assert.Equal(new object[] { 16, 8, 1.0, -40.0, "degC" }, new object[] { engine[1].SignalStartBit, engine[1].Length, engine[1].Factor, engine[1].Offset, engine[1].Unit });
            Assert.Equal(new[] { "Mode", "Voltage", "Current", "Lamp" }, diagnosis.Select(s => s.Name));
            // Diagnosis is a mode message whose mode signal is its first signal, Mode.
            Assert.True(messages[1].ModeMsg);
            Assert.Same(diagnosis[0], messages[1].ModeSignal);
            // Voltage and Current carry mode indexes 0 and 1.
            Assert.Equal(new[] { 0, 1 }, new[] { diagnosis[1].ModeIndex, diagnosis[2].ModeIndex });
            // Motorola signals (Pressure 31|12@0, Current 8|16@0) start at their least significant bit.
            Assert.Equal(new[] { 36, 25 }, new[] { engine[2].SignalStartBit, diagnosis[2].SignalStartBit });
        }

        [Fact]
        public void BlockGenerationThatFailsIsNotReturnedAsABlock()
        {
            var configuration = new UDDBConfiguration(new NoMatrices());

            // A database whose ECU list is null makes generation throw a NullReferenceException
            // rather than return a block.
            Assert.Throws<NullReferenceException>(() => configuration.GenerateCANMMBlockSettings(new DSDatabase { ECUList = null }));
        }

        /// <summary>
        /// An empty matrices collection: Count is 0, enumeration yields nothing, Add returns null
        /// and Remove does nothing.
        /// </summary>
        private class NoMatrices : torneTec.BusNavigator.Automation.Internal.IBnCommunicationMatrices
        {
            public int Count => 0;
            public torneTec.BusNavigator.Automation.Internal.IBnCommunicationMatrix Add(string FilePath) => null;
            public System.Collections.IEnumerator GetEnumerator() => Enumerable.Empty<object>().GetEnumerator();
            public void Remove(object Item) { }
        }

        private static List<CANUDDBPhysicalSignal> Signals(CANUDDBMessage message)
        {
            return ((UDDBPhysicalSignals)message.PhysicalSignals).Cast<CANUDDBPhysicalSignal>().ToList();
        }

        [Fact]
        public void SyntaxErrorsAreShownWithTheirLinesAndTheRestIsImported()
        {
            var dialogs = new MessageRecorder();
            CANUDDBCommunicationMatrix matrix = Import("syntaxerror.dbc", dialogs);

            // All errors of the file arrive in one dialog, which Assert.Single returns.
            string shown = Assert.Single(dialogs.Shown);
            Assert.StartsWith("1119 ", shown);
            // Line markers must appear in file order, one for each line with an error.
            Assert.Equal(new[] { "[Line 7]", "[Line 9]", "[Line 16]" }, Regex.Matches(shown, @"\[Line \d+\]").Cast<Match>().Select(m => m.Value));
            // A standard identifier above 2047 is refused, not cut to its low bits.
            Assert.Contains("Message with name Big is a standard message and has message ID greater than 2047", shown);
            // Big is left out, while the valid messages around the errors remain.
            Assert.Equal(new[] { "EngineData", "Light" }, ((UDDBMessages)matrix.BusMessages).Cast<CANUDDBMessage>().Select(m => m.Name));
        }
    }
}
