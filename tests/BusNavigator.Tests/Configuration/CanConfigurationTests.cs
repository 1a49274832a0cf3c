using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer;
using torneTec.BusNavigator.BusConfigurationDocument.CAN.Generated.Serializer.SignalSerializer.RTI;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.DB;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer.SignalSerializer.RTI;
using Xunit;

namespace BusNavigator.Tests.Configuration
{
    public class CanConfigurationTests
    {
        private static readonly string CanFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configuration", "can.xml");

        private static CANConfiguration Read(bool delayed)
        {
            using (var reader = XmlReader.Create(CanFile))
            {
                return (CANConfiguration)new CANConfigurationSerializer(delayed).Deserialize(reader);
            }
        }

        private static DSRTICANMMMainBlock MainBlock(DSRTIBase rti)
        {
            return rti.RTICANMMContainer.CANMMControllerList.Single().RTICANMMMainBlocks.Single();
        }

        private static DsCANSystem CanSystem()
        {
            CANConfiguration config = Read(false);
            return new DsCANSystem { VersionInfo = config.VersionInformation, DatabaseList = config.Databases, RTIList = config.RTI };
        }

        private static T RoundTrip<T>(XmlSerializer serializer, T value)
        {
            var text = new StringWriter();
            serializer.Serialize(text, value);
            using (var reader = XmlReader.Create(new StringReader(text.ToString())))
            {
                Assert.True(serializer.CanDeserialize(reader));
                return (T)serializer.Deserialize(reader);
            }
        }

        [Fact]
        public void ReadsTheDatabaseAndTheRtiParts()
        {
            CANConfiguration config = Read(false);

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
            Assert.Equal(new short[] { 0, 16 }, engine.SignalList.Signals.Select(s => s.StartBit));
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
        public void DelayedReadRecordsWhereTheSignalsStand()
        {
            CANConfiguration config = Read(true);

            SignalContainer dbSignals = config.Databases.CANContainer.DatabaseList.Single().MessageList["EngineData"].SignalList;
            Assert.Empty(dbSignals.Signals);
            Assert.Equal(new[] { 24, 14 }, new[] { dbSignals.LineNumber, dbSignals.LinePosition });
            List<DSRTIMessage> messages = MainBlock(config.RTI).Settings.Messages.Messages;
            DSRTISignalContainer rtiSignals = messages[0].Signals;
            Assert.Empty(rtiSignals.SignalList);
            Assert.Equal(new[] { 94, 18 }, new[] { rtiSignals.LineNumber, rtiSignals.LinePosition });
            Assert.Equal("Status", messages[1].Name);
        }

        [Fact]
        public void SignalDocumentsReadBackWhatIsWritten()
        {
            DSRTISignalContainer signals = MainBlock(Read(false).RTI).Settings.Messages.Messages[0].Signals;
            signals.SignalList[1].STRC = new DSRTISignalTRCContainer
            {
                TX = new DSRTISignalTXSettings
                {
                    IsActive = "ON",
                    Generics = new DSRTISignalTXGenericSettingsContainer
                    {
                        GlobalVariableList = new DSRTISignalGenericVariableTemplate[]
                        {
                            new DSRTISignalGenericVariableTemplate { Name = "Plain", Value = "plain" },
                            new DSRTISignalGenericVariableNumericTemplate { Name = "Typed", Value = "typed", Type = "INT" },
                        },
                        GlobalNumericVariableList = new[] { new DSRTISignalGenericVariableNumericTemplate { Name = "Number", MultipleValues = "1;2" } },
                    },
                },
            };

            DSRTISignalContainer back = RoundTrip(new DSRTISignalContainerSerializer(), signals);

            Assert.Equal(new[] { "Speed", "TEMP" }, back.SignalList.Select(s => s.Name));
            Assert.Equal("speed", back.SignalList[0].STRC.RX.Generics.GlobalVariableList.Single().Value);
            Assert.Equal("0.5", back.SignalList[0].SignalConfigParameters.Single().Value);
            DSRTISignalTXSettings tx = back.SignalList[1].STRC.TX;
            Assert.Equal("ON", tx.IsActive);
            Assert.Equal("INT", Assert.IsType<DSRTISignalGenericVariableNumericTemplate>(tx.Generics.GlobalVariableList[1]).Type);
            Assert.Equal("1;2", tx.Generics.GlobalNumericVariableList.Single().MultipleValues);

            var dbSignals = new DsISignals { ISignal = new List<DsISignal> { new DsISignal(null, "Level", 8, true, 4, true) } };
            DsISignal dbBack = RoundTrip(new DsISignalsSerializer(), dbSignals).ISignal.Single();
            Assert.Equal(new object[] { "Level", 8u, 4u }, new object[] { dbBack.Name, dbBack.Startbit, dbBack.Length });

            var busSignals = new BusSystemISignals { Type = "LIN" };
            busSignals.AddSignal(new BusSystemISignal { Name = "Level", Value = new TrcFeature { VariableName = "level", Tunable = true } });
            BusSystemISignals busBack = RoundTrip(new BusSystemISignalsSerializer(), busSignals);
            Assert.Equal("LIN", busBack.Type);
            Assert.Equal("level", busBack.GetSignal("Level").Value.VariableName);
            Assert.True(busBack.GetSignal("Level").Value.Tunable);
        }

        [Fact]
        public void InitLinksRtiMessagesAndSignalsToTheDatabase()
        {
            DsCANSystem system = CanSystem();

            Assert.True(system.Init());

            DSDatabase db = system.DatabaseList.CANContainer.DatabaseList.Single();
            List<DSRTIMessage> messages = MainBlock(system.RTIList).Settings.Messages.Messages;
            Assert.Same(db.MessageList["EngineData"], messages[0].DBMessage);
            Assert.Equal(db.MessageList["EngineData"].SignalList.Signals, messages[0].Signals.SignalList.Select(s => s.DBSignal));
            Assert.Same(db.MessageList["Status"], messages[1].DBMessage);
            Assert.Same(db.MessageList["Status"].SignalList.Signals.Single(), messages[1].Signals.SignalList.Single().DBSignal);
            Assert.Equal("Model/RX/EngineData/speed", messages[0].Signals.SignalList[0].STRC.RX.Generics.GlobalVariableList.Single().FQTracePath);
            Assert.Equal("Model/CAN/enable", MainBlock(system.RTIList).Settings.GlobalSettings.GenericContainer.GlobalVariableList.Single().FQVariableName);
        }

        [Theory]
        [InlineData(1, "Model/RX/EngineData/speed")]
        [InlineData(2, "ds1006/Model/RX/EngineData/speed")]
        public void ProcessorInitPrefixesTracePathsOnlyWithSeveralProcessors(int processorCount, string expected)
        {
            var processor = new DsBusProcessor { Name = "DS1006", CANSystem = CanSystem() };

            processor.Init(processorCount);

            DSRTICANMMMainBlock block = MainBlock(processor.CANSystem.RTIList);
            Assert.Equal(expected, block.Settings.Messages.Messages[0].Signals.SignalList[0].STRC.RX.Generics.GlobalVariableList.Single().FQTracePath);
        }
    }
}
