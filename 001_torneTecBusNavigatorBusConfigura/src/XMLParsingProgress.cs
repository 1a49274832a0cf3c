/*
 * Named parsing progress checkpoints as percentages: 10, 60, 80, then 100.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public enum XMLParsingProgress
    {
        FileOpening= 10,

        Serialization = 60,

        Processing = 80,

        ParsingCompelete = 100
    }
}
