/*
 * Enums used by the LDF parser: protocol version, LIN frame type and direction. In each, values
 * start at zero and rise in the order declared.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument.Parser.Ldf
{
    public enum LINProtocolVersion
    {
        Ldf1_3 = 0,
        Ldf2_0,
        Ldf2_1,
        Ldf2_2
    }


    public enum LINFrameType
    {
        Unconditional = 0,
        Sporadic,
        EventTriggered,
        Diagnostic
    }

    public enum Direction
    {
        RX = 0,
        TX,
        RXTX
    }
}
