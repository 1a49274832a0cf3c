using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Representation of the FLEXRAYSystem element
	/// </summary>
	public class FLEXRAYSystem
	{
		/// <summary>
		/// Name and identifier start out empty and the constructor then replaces them.
		/// </summary>
		private string name = string.Empty;
		private string guid = string.Empty;

		/// <summary>
		/// The root element is serialized in its own XML namespace. Changing that namespace would
		/// stop existing documents from loading.
		/// </summary>
		private EXP_SW_CFG_ROOT root;

		/// <summary>
		/// Name of the FlexRay database
		/// </summary>
		[XmlAttribute("attName")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// GUID of the FlexRay database
		/// </summary>
		[XmlAttribute("attGUID")]
		public string GUID
		{
			get { return guid; }
			set { guid = value; }
		}

		/// <summary>
		/// The root element.
		/// </summary>
		[XmlElement("EXP_SW_CFG_ROOT", Namespace = "http://www.tornetec.de/ExpSWCfgFile")]
		public EXP_SW_CFG_ROOT EXP_SW_CFG_ROOT
		{
			get { return root; }
			set { root = value; }
		}

		//Specifies that an initialization is needed for the obj.
		// Needed for derived Busnavi objects.
		public bool Init()
		{
			return true;
		}

		/// <summary>
		/// Initializes the name, the ID and the root element
		/// </summary>
		public FLEXRAYSystem()
		{
			this.Name = "FlexRay-Interfaces";
			// A new identifier is generated each time the object is constructed, including when
			// the document is deserialized. A value in the XML then overwrites it.
			this.GUID = Guid.NewGuid().ToString();
			this.EXP_SW_CFG_ROOT = new EXP_SW_CFG_ROOT();
		}

	}
}
