/*
 * Three ways to decide on closing: ask, ask if unfinished, or always allow.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum AllowClose 
    {
        Ask,
        AskIfNotFinish,
        AlwaysAllow
    };
}
