/*
 * Root element "Layout_Configuration" of a layout file, holding display names that are created
 * empty so they exist even when the XML omits them.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	[XmlRoot("Layout_Configuration")]
	public class LayoutConfiguration
	{
		private DisplayNames displayNames = new DisplayNames();
		[XmlElement("Display_Names")]
		public DisplayNames DisplayNames
		{
			get { return displayNames; }
			set { displayNames = value; }
		}
	}
}
