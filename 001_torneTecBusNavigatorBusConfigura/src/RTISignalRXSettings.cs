/*
 * RX settings for a signal, holding only a generics container that stays null until assigned or
 * deserialized.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class RTISignalRXSettings 
	{

		private DSRTISignalRXGenericSettingsContainer generics;

		[XmlElement("Generics")]
		public DSRTISignalRXGenericSettingsContainer Generics
		{
			get { return generics; }
			set { generics = value; }
		}
	}
}
