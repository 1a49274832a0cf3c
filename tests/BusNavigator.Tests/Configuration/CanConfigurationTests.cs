/*
 * Checks the CAN configuration model: can.xml is read through the generated serializer and its
 * database and RTI parts are inspected. A DsCANSystem built from a fresh read is then initialized,
 * and its RTI messages and signals must point at the database objects. A CANMessage is also built
 * straight from RTI settings to see which direction each variable comes from. Finally the example
 * configuration is loaded after its variation blocks are cut out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer;
using Xunit;

namespace BusNavigator.Tests.Configuration
{
    public class CanConfigurationTests
    {
        /// <summary>
        /// Resolved against the test's base directory, so can.xml must be copied to the output
        /// folder.
        /// </summary>
        private static readonly string CanFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuration", "can.xml");

        private static CANConfiguration Read()
        {
            using (var reader = XmlReader.Create(CanFile))
            {
                return (CANConfiguration)new CANConfigurationSerializer(false).Deserialize(reader);
            }
        }

        private static DSRTICANMMMainBlock MainBlock(DSRTIBase rti)
        {
            // Single throws unless there is exactly one controller with exactly one main block, so
            // these tests also pin that shape.
            return rti.RTICANMMContainer.CANMMControllerList.Single().RTICANMMMainBlocks.Single();
        }

        private static DsCANSystem CanSystem()
        {
            CANConfiguration config = Read();
            // Each call reads the file anew, so objects changed by Init in one test are not shared
            // with another test.
            return new DsCANSystem { VersionInfo = config.VersionInformation, DatabaseList = config.Databases, RTIList = config.RTI };
        }

        [Fact]
        public void ReadsTheDatabaseAndTheRtiParts()
        {
            CANConfiguration config = Read();

            Assert.Equal("{6F1C2A40-0001-4C3E-9D2B-CA0000000001}", config.GUID);
            Assert.Equal("5.2", config.VersionInformation.RTICANMMVersion);
            DSDatabase db = config.Databases.CANContainer.DatabaseList.Single();
            Assert.Equal(1, db.ID);
            Assert.Equal("Powertrain", db.Name);
            Assert.Equal("CAN", db.DefList["BusType"].DefVarList.Single().Value);
            DSECUData ecu = db.ECUList.ECUList.Single();
            Assert.Equal("Engine", ecu.ECUName);
            Assert.Equal("5", ecu.ECUVar.Value);
            DSMessage engine = db.MessageList["EngineData"];
            Assert.Equal("256", engine.ID);
            Assert.Equal("10", engine.GetMessageConfigParams("CycleTime").Value);
            DSSignal speed = engine.SignalList.Signals[0];
            // Signals keep file order: start bits 0 and 16.
            Assert.Equal(new short[] { 0, 16 }, engine.SignalList.Signals.Select(s => s.StartBit));
            // The signal's Length parameter is read from NewValue, while the message's CycleTime
            // is read from Value.
            Assert.Equal("12", speed.GetSignalConfigParam("Length").NewValue);
            Assert.Equal("Stop", speed.VNPContainer.VNPList.Single().Name);
            Assert.Equal("Mode", db.MessageList["Status"].SignalList.Signals.Single().Name);

            DSRTICANMMMainBlock block = MainBlock(config.RTI);
            Assert.Equal("1", block.DataBaseLink.Id);
            Assert.Equal("Model/RX/%MsgName%/", block.TRCInfos.TRCPrefixMsg.RX);
            DSRTISettingsContainer settings = block.Settings;
            Assert.Equal("enable", settings.GlobalSettings.GenericContainer.GlobalVariableList.Single().TRCVarName);
            Assert.Equal("CRC8", settings.GlobalSettings.CRCs.CRCList.Single().Name);
            Assert.Equal("variation", settings.GlobalSettings.Variation.TRCName);
            DSRTIECUSettings rtiEcu = settings.ECUs.ECUList.Single();
            Assert.Equal(3, rtiEcu.NodeIndex);
            Assert.Equal("online", rtiEcu.Generic.ECUVarList.Single().TRCVarName);
            DSRTIMessage message = settings.Messages.Messages[0];
            Assert.Equal("PDU1", message.J1939Settings.PDU);
            Assert.Equal("Speed", message.Vars.VariationIndexSettings.Single().VarSignalContainer.VarSignals.Single().Name);
            Assert.Equal("counter", message.RXSettings.Generics.GlobalVariableList.Single().TRCVarName);
            Assert.Equal("ON", message.RXSettings.TriggerReactionSettings.IsActive);
            DSRTISignal rtiSpeed = message.Signals.SignalList[0];
            Assert.Equal(2, message.Signals.SignalList.Count);
            Assert.Equal("option", rtiSpeed.Generics.GlobalVariableList.Single().Value);
            Assert.Equal("speed", rtiSpeed.STRC.RX.Generics.GlobalVariableList.Single().Value);
            Assert.Equal("0.5", rtiSpeed.SignalConfigParameters.Single().Value);
        }

        [Fact]
        public void InitLinksRtiMessagesAndSignalsToTheDatabase()
        {
            DsCANSystem system = CanSystem();

            // After Init the RTI objects must hold the very database instances, hence Assert.Same
            // rather than equality.
            Assert.True(system.Init());

            DSDatabase db = system.DatabaseList.CANContainer.DatabaseList.Single();
            List<DSRTIMessage> messages = MainBlock(system.RTIList).Settings.Messages.Messages;
            Assert.Same(db.MessageList["EngineData"], messages[0].DBMessage);
            // Compared pairwise in order, so the RTI signal list must follow the database signal
            // order.
            Assert.Equal(db.MessageList["EngineData"].SignalList.Signals, messages[0].Signals.SignalList.Select(s => s.DBSignal));
            Assert.Same(db.MessageList["Status"], messages[1].DBMessage);
            Assert.Same(db.MessageList["Status"].SignalList.Signals.Single(), messages[1].Signals.SignalList.Single().DBSignal);
            // Worked example: the prefix Model/RX/%MsgName%/ from the TRC infos, with %MsgName%
            // replaced by EngineData, then the variable value speed appended.
            Assert.Equal("Model/RX/EngineData/speed", messages[0].Signals.SignalList[0].STRC.RX.Generics.GlobalVariableList.Single().FQTracePath);
            // The TRC variable name enable, read in the first test, ends up under Model/CAN/.
            Assert.Equal("Model/CAN/enable", MainBlock(system.RTIList).Settings.GlobalSettings.GenericContainer.GlobalVariableList.Single().FQVariableName);
        }

        [Fact]
        public void MessageVariablesComeFromTheirOwnSettings()
        {
            // TX: the raw data switch is on and the ID switch generic is there. RX: no raw data
            // settings, while the TX raw data display is on.
            var idSwitch = new DSRTIGenericVariableTemplate { Name = "IDSwitch" };
            // Only TX settings are set; RXSettings stays unset.
            var rtiMessage = new DSRTIMessage
            {
                Name = "EngineData",
                Direction = 2,
                TXSettings = new DSRTIMessageTXSettings
                {
                    Generics = new DSRTITXGenericSettingsContainer { GlobalVariableList = new[] { idSwitch } },
                    EditRawData = new DSRTIEditRawDataSettings { Switch = new DSRTIMessageVariable { IsActive = "ON" } },
                    RawDataDisplay = new DSRTIMessageVariable { IsActive = "ON" },
                },
            };
            // No parent is passed; the message is built from the RTI object alone.
            var message = new CANMessage(null, rtiMessage);

            var tx = (CANMessageVariableInfo)message.TXVariableInfo;
            // The test data never names the switch, so RawSw comes from CANMessage itself.
            Assert.Equal("RawSw", tx.Switch.Name);
            Assert.Equal("IDSwitch", tx.IDSwitch.Name);
            // RX raw bytes stay null although the TX raw data display is on, so each direction
            // reads only its own settings.
            Assert.Null(((CANMessageVariableInfo)message.RXVariableInfo).RawBytes);
        }

        [Fact]
        public void ControllersWithoutVariationBlockLoadAndMessagesKeepTheirFormat()
        {
            // The example configuration, its controllers without a variation block.
            string folder = Path.Combine(Path.GetTempPath(), "bn-can-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            string can = Path.Combine(folder, "can.xml");
            // Without RegexOptions.Singleline the dot stops at line ends, so only VariationBlk
            // elements written on one line are removed. The lazy .*? keeps each match to one
            // element.
            File.WriteAllText(can, Regex.Replace(File.ReadAllText(can), "<VariationBlk>.*?</VariationBlk>", string.Empty));
            var configuration = new BusConfiguration(null, Path.Combine(folder, "example.xml"));

            // Single demands exactly one CAN hardware across all processors.
            var controllers = configuration.Processors.SelectMany(p => p.Hardwares).OfType<CANHardware>().Single().Controllers.ToList();
            Assert.Equal(new[] { "Controller1", "Controller2" }, controllers.Select(c => c.Name));
            CANMessage message = controllers[0].CommunicationMatrices.Cast<ICommunicationMatrix>().First()
                .BusMessages.Cast<object>().OfType<CANMessage>().First();
            // Switching the format to J1939 must read back unchanged.
            message.MessageFormat = MessageFormat.CAN_SAE_J1939;
            Assert.Equal(MessageFormat.CAN_SAE_J1939, message.MessageFormat);
        }
    }
}
