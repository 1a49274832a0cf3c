/*
 * One value-name pair serialized as two attributes, "attName" and "attVal", both kept as plain
 * strings with no conversion.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSSignalValueNamePair
	{
		//private string member variables
		private string name;
		private string valueMember;
		
		//Public property wrapper
		[XmlAttribute("attName")]
		public string Name
		{
			get { return name; }
			set { name = value; }
			
		}
		
		[XmlAttribute("attVal")]
		public string Value
		{
			get {return valueMember; }
			set { valueMember = value; }
		}
	}
}
