/*
 * XML-serializable pair of an index string and a TRC name stored under element "TN".
 */
using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTIVariation
	{
		[XmlElement("Index")]
		public string Index { set; get; }

		[XmlElement("TN")]
		public string TRCName { set; get; }
	}
}
