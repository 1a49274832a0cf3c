using System;
using System.Globalization;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Clears the top three bits of a 32-bit value to leave a 29-bit value.
	/// </summary>
	internal class IdParserHelper
	{
		/// <summary>
		/// Get the UInt29 value for the data set.
		/// </summary>
		/// <remarks>The data set can have this as a hex or decimal value, whereby the
		/// hex value is for 32-bit ID and CRC and the decimal for 29-bit ID.</remarks>
		/// <param name="str">Value as a string</param>
		/// <param name="hex">if <b>true</b> the value is parsed as hex, else as decimal</param>
		/// <returns>UInt29 Value (store it in a string)</returns>
		public static string UInt32StringtoUInt29String(string str, bool hex)
		{
			// A null or empty string is returned as it is. Other text that cannot be parsed
			// throws.
			if (str == null || str == String.Empty)
			{
				return str;
			}

			UInt32 value = 0;
			string retVal = "0";
			if (hex)
			{
				value = UInt32.Parse(str, NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
			}
			else
			{
				value = UInt32.Parse(str, NumberStyles.Integer, NumberFormatInfo.InvariantInfo);
			}
			// Shifting left by 3 and then right by 3 clears bits 29 to 31. For example, hex
			// FFFFFFFF becomes 1FFFFFFF.
			value <<= 3;
			value >>= 3;
			if (hex)
			{
				// Hex output always has eight uppercase digits, padded with leading zeros.
				retVal = String.Format("{0:X8}", value);
			}
			else
			{
				retVal = value.ToString();
			}

			return retVal;

		}
	}
}
