/*
 * Handler signature for events reporting that parsing a DBC file failed.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void DBCFileParsingFailed(object sender, DBCFileParsingErrorEventArgs e);
}
