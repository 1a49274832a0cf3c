/*
 * Tests the LIN configuration from one inline XML text. The generated serializer must fill the
 * database, node, LPDU and signal fields, and the full configuration load must turn each signal's
 * value table into value-name pairs converted with the signal's scale and offset.
 */
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.BusNavigator.BusConfigurationDocument;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer;
using Xunit;

namespace BusNavigator.Tests.Configuration
{
    public class LinConfigurationTests
    {
        /// <summary>
        /// One database Body with node Seat at NAD 2 and LPDU SeatStatus (ID 16, DLC 2) holding two
        /// signals: Position, which has a scale and a value table, and Heater, which has only a
        /// value table. Controller LIN1 has one variation in which Seat sends SeatStatus.
        /// </summary>
        private const string LinConfigurationXml =
            "<?xml version=\"1.0\"?>\n" +
            "<torneTec>\n" +
            "  <GUID>{6B1F0C9A-0001}</GUID>\n" +
            "  <VersionInformation><Matlab>R2020a</Matlab><RTILINMM>3.1</RTILINMM></VersionInformation>\n" +
            "  <Databases>\n" +
            "    <LIN>\n" +
            "      <Database DatabaseName=\"Body\">\n" +
            "        <NetworkNodes><NetworkNode Name=\"Seat\" InitialNAD=\"2\" /></NetworkNodes>\n" +
            "        <LPDUs>\n" +
            "          <LPDU Name=\"SeatStatus\" ID=\"16\" DLC=\"2\" ChecksumType=\"Enhanced\">\n" +
            "            <Sender Name=\"Seat\" />\n" +
            "            <ISignals>\n" +
            "              <ISignal Name=\"Position\" Startbit=\"0\" Length=\"8\"><COMPU_TYPE>\n" +
            "                <COMPU_SCALE LowerLimit=\"0\" UpperLimit=\"255\" Scale=\"0.5\" Offset=\"10\" />\n" +
            "                <COMPU_CONST LowerLimit=\"3\" UpperLimit=\"3\" VT=\"Parked\" />\n" +
            "              </COMPU_TYPE></ISignal>\n" +
            "              <ISignal Name=\"Heater\" Startbit=\"8\" Length=\"2\"><COMPU_TYPE>\n" +
            "                <COMPU_CONST LowerLimit=\"1\" UpperLimit=\"1\" VT=\"On\" />\n" +
            "              </COMPU_TYPE></ISignal>\n" +
            "            </ISignals>\n" +
            "          </LPDU>\n" +
            "        </LPDUs>\n" +
            "      </Database>\n" +
            "    </LIN>\n" +
            "  </Databases>\n" +
            "  <BusSystems><LIN><Controller Name=\"LIN1\" BoardType=\"DS1006\" BoardNumber=\"1\" ChannelNumber=\"1\" BaudRate=\"19200\">\n" +
            "    <VariationSwitch><Switch /><Variation /><ActiveVariation /></VariationSwitch>\n" +
            "    <Variations><Variation ID=\"1\" Database=\"Body\" BusName=\"LIN1\"><NetworkNodes><NetworkNode Name=\"Seat\"><LPDUs>\n" +
            "      <TXLPDU Name=\"SeatStatus\" ID=\"16\" DLC=\"2\"><ISignals><ISignal Name=\"Position\" /><ISignal Name=\"Heater\" /></ISignals></TXLPDU>\n" +
            "    </LPDUs></NetworkNode></NetworkNodes></Variation></Variations>\n" +
            "  </Controller></LIN></BusSystems>\n" +
            "</torneTec>\n";

        private static LINConfiguration Read()
        {
            // Read from memory through a StringReader, so this test needs no file on disk.
            using (var reader = XmlReader.Create(new StringReader(LinConfigurationXml)))
            {
                return (LINConfiguration)new LINConfigurationSerializer(false).Deserialize(reader);
            }
        }

        [Fact]
        public void ReadsLinConfiguration()
        {
            LINConfiguration full = Read();
            Assert.Equal("{6B1F0C9A-0001}", full.GUID);
            Assert.Equal("3.1", full.VersionInformation.RTILINMMVersion);
            // Databases[0] is the only Database element, Body.
            var database = full.Databases.LINDatabaseContainer.Databases[0];
            Assert.Equal("Body", database.DatabaseName);
            // InitialNAD is unsigned, so the expected value is written 2u.
            Assert.Equal(2u, database.NetworkNodes.NetworkNode[0].InitialNAD);
            var lpdu = database.DSLPDUs.LPDU[0];
            // Both properties are uint, so the array is uint[] and matches the expected values.
            Assert.Equal(new uint[] { 16, 2 }, new[] { lpdu.ID, lpdu.DLC });
            Assert.Equal("Seat", lpdu.SenderECUs[0].SenderECUName);
            // ConvertAll keeps the XML order Position, Heater.
            Assert.Equal(new[] { "Position", "Heater" }, lpdu.SignalList.ISignal.ConvertAll(s => s.Name));
            // Heater's Length 2 comes from the second ISignal element.
            Assert.Equal(2u, lpdu.SignalList.ISignal[1].Length);
        }

        [Fact]
        public void BuildsValueNamePairsOfLinSignals()
        {
            // Writes the same text as lin.xml beside a generated base configuration and loads it.
            var configuration = SingleBusConfiguration.Load("lin", "LIN", "lin.xml", LinConfigurationXml);

            // The matrix build reaches every signal; Heater has a value table but no COMPU_SCALE.
            var signals = configuration.Processors.Single().Hardwares.Single().Controllers.Single()
                .CommunicationMatrices.Single().BusMessages.Single().PhysicalSignals.Cast<PhysicalSignal>().ToList();
            Assert.Equal(new[] { "Position", "Heater" }, signals.Select(s => s.Name));
            // Limit 3 * scale 0.5 + offset 10, with the fraction kept.
            var pairs = signals.Select(s => (PhysicalSignalValueNamePair)s.DecodingInfo.ValueNamePairs.Single()).ToList();
            // Truncating to an integer would give 11 instead.
            Assert.Equal(11.5, pairs[0].LowerLimitConverted);
            // Heater has no COMPU_SCALE, so its limit 1 stays unscaled.
            Assert.Equal(1.0, pairs[1].LowerLimitConverted);
        }
    }
}
