/*
 * XML-serializable TX settings for a signal: seven string-valued flags and values stored under
 * short element names, plus a container of generic variables.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTISignalTXSettings
	{

		/// <summary>
		/// Activity is kept as a string under element "A" rather than as a bool, so whatever value
		/// the XML holds is kept unchanged.
		/// </summary>
		private string isActive;

		[XmlElement("A")]
		public string IsActive
		{
			get { return isActive; }
			set { isActive = value; }
		}

		private string constant;

		[XmlElement("Const")]
		public string Constant
		{
			get { return constant; }
			set { constant = value; }
		}

		private string gateway;
		[XmlElement("GW")]
		public string Gateway
		{
			get { return gateway; }
			set { gateway = value; }
		}

		private string gatewaySwitch;

		[XmlElement("GWSw")]
		public string GatewaySwitch
		{
			get { return gatewaySwitch; }
			set { gatewaySwitch = value; }
		}

		private string switchMember;
		[XmlElement("Sw")]
		public string Switch
		{
			get { return switchMember; }
			set { switchMember = value; }
		}

		private string dynaValue;
		[XmlElement("DynVal")]
		public string DynaValue
		{
			get { return dynaValue; }
			set { dynaValue = value; }
		}

		private string dynaValueCntd;

		[XmlElement("DynValCntd")]
		public string DynaValueCntd
		{
			get { return dynaValueCntd; }
			set { dynaValueCntd = value; }
		}

		/// <summary>
		/// Generics is not created by this class; it stays null until assigned or read from XML, so
		/// callers must check it before use.
		/// </summary>
		private DSRTISignalTXGenericSettingsContainer generics;

		[XmlElement("Generics")]
		public DSRTISignalTXGenericSettingsContainer Generics
		{
			get { return generics; }
			set { generics = value; }
		}
	}
}
