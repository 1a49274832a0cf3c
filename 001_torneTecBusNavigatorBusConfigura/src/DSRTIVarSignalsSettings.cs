/*
 * XML-serializable settings holding a single signal name under element "Name"; derived types add
 * more data.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTIVarSignalsSettings
	{
		/*
		 * Member Variables
		 */
		private string name;

		/*
		 * Public properties
		 */

		[XmlElement("Name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
	
	}
}
