/*
 * Central string constants for CAN configuration tokens. Keeping them here means every user
 * compares against the same spelling.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument;

internal static class CancfgTokens
{
	internal const string CanCommunicationController = "CAN-COMMUNICATION-CONTROLLER";
	internal const string UnitStr = "unit";
    internal const string ModeValStr = "modeval";

	/// <summary>
	/// Short tags sit beside their longer names, such as IN beside Input and Input/Gateway, and GW
	/// beside the gateway variants.
	/// </summary>
	internal const string IN = "IN";
	internal const string GW = "GW";
	internal const string INPUTGATEWAY = "Input/Gateway";
	internal const string INPUT = "Input";
	internal const string CONSTANTGATEWAY = "Constant/Gateway";
	internal const string CONSTANT = "Constant";

	/// <summary>
	/// Abbreviations such as Cnt, Tgl and Par are kept as separate constants next to full names
	/// like Counter, Toggle and Parity, so both spellings can be matched.
	/// </summary>
	internal const string CNT = "Cnt";
	internal const string COUNTER = "Counter";
	internal const string GTS = "GTS";
	internal const string GLOBALTIMESYNCHRONIZATION = "Global time synchronization";
	internal const string INCREMENTCOUNTER = "Increment Counter";
	internal const string TGL = "Tgl";
	internal const string TOGGLE = "Toggle";
	internal const string PAR = "Par";
	internal const string PARITY = "Parity";
	internal const string INVERSEPARITY = "Inverse Parity";
	internal const string ERR = "Err";
	internal const string ERROR = "Error";
	internal const string DYNVAL = "DynVal";
	internal const string DYNVALUE = "DynValue";
	internal const string DYNVALUECONST = "DynValueConst";
	internal const string CRC = "CRC";
	internal const string MANIP = "Manip";
}
