/*
 * XML-serializable variable with a short name, a TRC and a name.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DsVariable
	{
		private string shortName;
		private string trc;
		private string name;
		
		[XmlAttribute("short-name")]
		public string ShortName
		{
			get { return shortName; }
			set { shortName = value;}
		}
		
		/// <summary>
		/// Both short-name properties read and write the same field, so XML using either
		/// "short-name" or "shortName" fills it; when both appear, the one read last wins.
		/// </summary>
		[XmlAttribute("shortName")]
		public string NewShortName
		{
			get { return shortName; }
			set { shortName = value; }
		}

		[XmlElement("TRC")]
		public string Trc
		{
			get { return trc; }
			set { trc = value; }
		}
		
		[XmlElement("Name")]
		public string Name
		{
			get {return name; }
			set { name = value; }
		}
	}
}
