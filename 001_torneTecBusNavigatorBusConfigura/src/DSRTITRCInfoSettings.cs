/*
 * XML-serializable TRC prefix settings: one global prefix string and a nested message prefix
 * object with separate receive, transmit and capture prefix strings.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTITRCInfoSettings
	{
		private string trcGlobalPrefix;

		[XmlElement("TRCPrefixGlobal")]
		public string TRCGlobalPrefix
		{
			get { return trcGlobalPrefix;}
			set { trcGlobalPrefix = value; }
		}

		/// <summary>
		/// The nested prefix object is not created here; it stays null until assigned or read from
		/// XML.
		/// </summary>
		private DSRTITRCMsgPrefixSettings trcPrefixMsg; 
		[XmlElement("TRCPrefixMsg")]
		public DSRTITRCMsgPrefixSettings TRCPrefixMsg
		{
			get { return trcPrefixMsg; }
			set { trcPrefixMsg = value; }
		}
	}

	public class DSRTITRCMsgPrefixSettings
	{
		[XmlElement("RX")]
		public string RX { set; get; }

		[XmlElement("TX")]
		public string TX { set; get; }

		private string capture;
		[XmlElement("Capt")]
		public string Capture
		{
			get { return capture; }
			set { capture = value; }
		}
	}
}
