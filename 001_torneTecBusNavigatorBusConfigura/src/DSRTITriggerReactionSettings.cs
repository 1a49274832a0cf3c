/*
 * XML-serializable trigger reaction settings: an activity flag kept as a string under element "A",
 * and a reactions container that stays null until assigned.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTITriggerReactionSettings
	{
		private string isActive;

		[XmlElement("A")]
		public string IsActive
		{
			get { return isActive;}
			set { isActive = value; }
		}

		private DSRTIReactionsContainer reactions;
		[XmlElement("Reacs")]
		public DSRTIReactionsContainer Reactions
		{
			get { return reactions; }
			set { reactions = value; }
		}
	}
}
