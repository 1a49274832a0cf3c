/*
 * XML-serializable list of value-name pairs under element "VNP"; assigning null is ignored, so the
 * list is never null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSSignalVNPContainer
	{
		private List<DSSignalValueNamePair> vnpList;
		
		public DSSignalVNPContainer()
		{
			vnpList = new List<DSSignalValueNamePair>();
		}
		
		[XmlElement("VNP")]
		public List<DSSignalValueNamePair> VNPList
		{
			get { return vnpList; }
			set 
			{
				if (value == null)
				{
					return;
				}
				vnpList = value;
			}
		}
	}
}
