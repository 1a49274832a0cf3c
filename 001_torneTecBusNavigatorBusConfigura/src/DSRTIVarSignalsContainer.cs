/*
 * XML-serializable list of variation signal settings, with a count attribute kept as a separate
 * string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTIVarSignalsContainer
	{
		private List<DSRTIVarSignalsSettings> list;
		/// <summary>
		/// The count string is stored as given and is not kept in step with the list length.
		/// </summary>
		private string count;

		public DSRTIVarSignalsContainer()
		{
			list = new List<DSRTIVarSignalsSettings>();
		}

		[XmlAttribute("attCount")]
		public string Count
		{
			get { return count; }
			set { count = value; }
		}

		[XmlElement("Sgn")]
		public DSRTIVarSignalsSettings[] VarSignals
		{
			get
			{
				// The getter returns a copy, so changes to the array do not reach the stored list.
				DSRTIVarSignalsSettings[] tmpList = new DSRTIVarSignalsSettings[list.Count];
				list.CopyTo(tmpList);
				return tmpList;
			}
			// This setter replaces the existing entries with the assigned ones.
			set 
			{
				if (value == null)
				{
					return;
				}
				list.Clear();
				foreach (DSRTIVarSignalsSettings varSignal in value)
				{
					list.Add(varSignal);
				}
			}
		}


	}
}
