/*
 * Variation index entry that adds a nested signals container, under element "Sgns", to the
 * inherited name; the container stays null until assigned or deserialized.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTIVariationIndexSettings: DSRTIVarSignalsSettings
	{
		/*
		 * Member variables
		 */

		private DSRTIVarSignalsContainer varSignalContainer;
		
		/*
		 * Public properties
		 */

		[XmlElement("Sgns")]
		public DSRTIVarSignalsContainer VarSignalContainer
		{
			get { return varSignalContainer; }
			set { varSignalContainer = value; }
		}
	}
}
