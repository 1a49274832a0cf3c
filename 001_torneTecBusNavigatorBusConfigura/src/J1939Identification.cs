using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Stores the variable name and the display name as child elements.
	/// </summary>
	public class J1939Identification 
	{

		private string trcVarName;
		[XmlElement("TN")]
		public string TRCVarName
		{
			get { return trcVarName; }
			set { trcVarName = value; }
		}
		private string displayName;
		/// <summary>
		/// Gets or sets the device name.
		/// </summary>
		/// <value>The device name.</value>
		[XmlElement("DN")]
		public string DisplayName
		{
			get { return displayName; }
			set { displayName = value; }
		}

	}
}
