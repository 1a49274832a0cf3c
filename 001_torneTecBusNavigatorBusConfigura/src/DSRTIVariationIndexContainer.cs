/*
 * XML-serializable container of variation index settings, plus a count attribute string.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTIVariationIndexContainer
	{
		/*
		 * Member variables
		 */

		private List<DSRTIVariationIndexSettings> variationIndexSettings;
		private string count;

		/*
		 * Constructor
		 */
		public DSRTIVariationIndexContainer()
		{
			variationIndexSettings = new List<DSRTIVariationIndexSettings>();
		}

		/*
		 * Public properties
		 */
		[XmlAttribute("attCount")]
		public string Count
		{
			get { return count; }
			set { count = value; }
		}

		[XmlElement("Var")]
		public List<DSRTIVariationIndexSettings> VariationIndexSettings
		{
			// The getter hands out the stored list itself, so callers who add to it change the
			// container directly.
			get { return variationIndexSettings; }
			set 
			{
				// Null is ignored, so the container always holds a list; any other list replaces
				// the stored one by reference.
				if (value == null)
				{
					return;
				}
				variationIndexSettings = value;
			}
		}
	}
}
