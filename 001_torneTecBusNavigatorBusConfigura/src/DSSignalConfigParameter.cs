/*
 * Signal configuration parameter that adds a new-value string, serialized as attribute
 * "attNewVal", to the inherited message parameter.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSSignalConfigParameter : DSMessageConfigParameter
	{
		private string newValue;
		// Public property wrappers

		[XmlAttribute("attNewVal")]
		public string NewValue
		{
			get { return newValue; }
			set { newValue = value; }
		}
	}
}
