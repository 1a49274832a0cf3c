/*
 * Collects literal strings and numbers shared by the configuration code. These include CAN frame
 * format names, on/off and boolean text, DBC message and signal attribute names, and attribute
 * value-type keywords. One localized warning text is read from the resources.
 */
using torneTec.BusNavigator.BusConfigurationDocument.Properties;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    internal class Constants
    {
        /// <summary>
        /// Names for the four CAN frame formats: standard or extended identifiers, each with or
        /// without CAN FD.
        /// </summary>
        internal const string StrStandardCan = "StandardCAN";
        internal const string StrExtendedCan = "ExtendedCAN";
        internal const string StrStandardCanFd = "StandardCAN_FD";
        internal const string StrExtendedCanFd = "ExtendedCAN_FD"; 
        internal const string ON = "ON";
        internal const string OFF = "OFF";
        internal const string CYCLET = "CycleT";
        internal const string MSGSTARTVALUE = "MsgStartValue";

        /// <summary>
        /// Text forms of numbers and booleans, for comparing against attribute values read as
        /// strings.
        /// </summary>
        internal const string ONE = "1";
        internal const string TRUE = "True";
        internal const string FALSE = "False";
        internal const string ENABLE = "Enable";
        internal const string NEGATIVEONE = "-1";
        internal const string ZERO = "0";
        /// <summary>
        /// Integer counterparts of the small numbers, with -1 and 0 kept alongside their string
        /// forms above.
        /// </summary>
        internal const int int_ONE = 1;
        internal const int int_TWO = 2;
        internal const int int_THREE = 3;
        internal const int int_FOUR = 4;
        internal const int int_FIVE = 5;
        internal const int int_SIX = 6;
        internal const int int_SEVEN = 7;
        internal const int int_EIGHT = 8;
        internal const int int_NINE = 9;
        internal const int int_TEN = 10;
        internal const int int_NEGATIVE_ONE = -1;
        internal const int int_ZERO = 0;

        internal const double double_NEGATIVE_ONE = -1.0d; 
        /// <summary>
        /// Declared static readonly rather than const because the resource lookup runs at run time.
        /// It is read once, when the class is first used, in the UI culture current at that moment.
        /// </summary>
        internal static readonly string Warning = Resources.AWarningOccurredWhileParsingTheDbcFileReferToTheLogFileForMoreInformation;
        /// <summary>
        /// DBC attribute names for message send type, timing and start values, and for the signal
        /// start value.
        /// </summary>
        internal const string STR_STANDARD = "standard";
        internal const string STR_VFRAMEFORMAT = "VFrameFormat";
        internal const string STR_CANFD_BRS = "CANFD_BRS";
        internal const string STR_GENMSGSENDTYPE = "GenMsgSendType";
        internal const string STR_GENMSGDELAYTIME = "GenMsgDelayTime";
        internal const string STR_GENMSGBASETIME = "GenMsgBaseTime";
        internal const string STR_GENMSGCYCLETIME = "GenMsgCycleTime";
        internal const string STR_GENMSGSTARTVALUE = "GenMsgStartValue";
        internal const string STR_GENMSGUPDATETIME = "GenMsgUpdateTime";
        internal const string STR_GENSIGSTARTVALUE = "GenSigStartValue";
        /// <summary>
        /// Keywords for attribute value types, with the comma that separates enumeration values.
        /// </summary>
        internal const string STR_STR = "str";
        internal const string STR_ENUM = "ENUM";
        internal const string STR_STRING = "STRING";
        internal const string STR_NUM = "num";
        internal const char CHAR_COMMA = ',';
        internal const string STR_VALUES = "Values";
        internal const string STR_LIST = "list";
        internal const string UNSPECIFIED = "Unspecified";
        internal const string Space = " ";
    }
}
