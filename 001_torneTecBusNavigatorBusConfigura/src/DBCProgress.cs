/*
 * Callback signature that reports DBC progress as an unsigned percentage.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public delegate void DBCProgress(uint percentage);
}
