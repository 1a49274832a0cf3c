using System.IO;
using System.Xml;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated;
using torneTec.BusNavigator.BusConfigurationDocument.LIN.Generated.Serializer;
using Xunit;

namespace BusNavigator.Tests.Configuration
{
    public class LinConfigurationTests
    {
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
            "              <ISignal Name=\"Position\" Startbit=\"0\" Length=\"8\" />\n" +
            "              <ISignal Name=\"Heater\" Startbit=\"8\" Length=\"2\" />\n" +
            "            </ISignals>\n" +
            "          </LPDU>\n" +
            "        </LPDUs>\n" +
            "      </Database>\n" +
            "    </LIN>\n" +
            "  </Databases>\n" +
            "</torneTec>\n";

        private static LINConfiguration Read()
        {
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
            var database = full.Databases.LINDatabaseContainer.Databases[0];
            Assert.Equal("Body", database.DatabaseName);
            Assert.Equal(2u, database.NetworkNodes.NetworkNode[0].InitialNAD);
            var lpdu = database.DSLPDUs.LPDU[0];
            Assert.Equal(new uint[] { 16, 2 }, new[] { lpdu.ID, lpdu.DLC });
            Assert.Equal("Seat", lpdu.SenderECUs[0].SenderECUName);
            Assert.Equal(new[] { "Position", "Heater" }, lpdu.SignalList.ISignal.ConvertAll(s => s.Name));
            Assert.Equal(2u, lpdu.SignalList.ISignal[1].Length);
        }
    }
}
