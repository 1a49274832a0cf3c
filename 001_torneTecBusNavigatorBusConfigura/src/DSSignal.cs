/*
 * XML-serializable signal description: name and start bit attributes, a list of configuration
 * parameters, and an optional value-name pair container. Parameters can be found by name, ignoring
 * case, either through the indexer or through GetSignalConfigParam, which also skips null entries
 * in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSSignal
	{
		//Member variable
		private List<DSSignalConfigParameter> signalParamList;
		private string name;
		private short startBit;
		private DSSignalVNPContainer vnpContainer;
	
		// Public property wrappers
		[XmlAttribute("attName")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		
		[XmlAttribute("attStartBit")]
		public short StartBit
		{
			get { return startBit; }
			set { startBit = value; }
		}
		
		//Default Constructor
		public DSSignal()
		{
			signalParamList = new List<DSSignalConfigParameter>();
		}

		/// <summary>
		/// gets the DSSignalConfigParameter object with the given name
		/// </summary>		
		[XmlIgnore]
		public DSSignalConfigParameter this[string varName]
		{
			get
			{
				foreach (DSSignalConfigParameter template in 
					signalParamList)
				{
					if (String.Compare(template.Name, varName, true) == 0)
					{
						return template;
					}
				}
				return null;
			}
		}

		[XmlElement("SgnVar")]
		public List<DSSignalConfigParameter> SignalConfigParameters
		{
			get { return signalParamList; }
			set 
			{
				// A null assignment is ignored, so the parameter list is never null and lookups
				// can enumerate it without a check.
				if (value == null)
				{
					return;
				}
				signalParamList = value; }
		}

		/// <summary>
		/// The value-name pair container is not created here and stays null until assigned or read
		/// from XML.
		/// </summary>
		[XmlElement("ValueNamePairs")]
		public DSSignalVNPContainer VNPContainer
		{
			get { return vnpContainer; }
			set { vnpContainer = value; }
		}
		
		public DSSignalConfigParameter GetSignalConfigParam(string paramName)
		{
			if (signalParamList == null)
			{
				return null;
			}
			foreach (DSSignalConfigParameter configParam in signalParamList)
			{
				// Null entries in the list are skipped before the name comparison.
				if ((configParam != null) && 
					(string.Compare(configParam.Name, paramName, true) == 0))
				{
					return configParam;
				}
			}
			return null;
		}
	}
}
