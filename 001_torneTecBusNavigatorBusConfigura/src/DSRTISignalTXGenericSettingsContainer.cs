/*
 * Holds two lists of generic TX signal variable templates, one plain and one numeric, for XML
 * serialization. Lookups and deletes match names regardless of case. The array properties copy a
 * list out on read and replace its contents on write, which is how the serializer fills them. The
 * add methods delete any entry with the same name first, so names stay unique within each list.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	public class DSRTISignalTXGenericSettingsContainer
	{
		private List<DSRTISignalGenericVariableTemplate> genericVariableList;
		private List<DSRTISignalGenericVariableNumericTemplate> genericNumericalVariableList;
		
		public DSRTISignalTXGenericSettingsContainer()
		{
			genericVariableList = new List<DSRTISignalGenericVariableTemplate>();
			genericNumericalVariableList = new List<DSRTISignalGenericVariableNumericTemplate>();
		}

		/// <summary>
		/// Returns the first plain template whose name equals varName ignoring case, or null if
		/// there is none; XmlIgnore keeps the indexer out of the serialized form.
		/// </summary>
		[XmlIgnore]
		public DSRTISignalGenericVariableTemplate this[string varName]
		{
			get
			{
				foreach (DSRTISignalGenericVariableTemplate template in genericVariableList)
				{
					if (String.Compare(template.Name, varName, true) == 0)
					{
						return template;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// A numeric lookup needs both name and type to match, each ignoring case; for example,
		/// name "Gain" with type "int" does not find a "Gain" entry typed "float".
		/// </summary>
		[XmlIgnore]
		public DSRTISignalGenericVariableNumericTemplate this[string varName, string varType]
		{
			get
			{
				foreach (DSRTISignalGenericVariableNumericTemplate template in genericNumericalVariableList)
				{
					if (String.Compare(template.Name, varName, true) == 0 &&
						String.Compare(template.Type, varType, true) == 0)
					{
						return template;
					}
				}
				return null;
			}
		}

		[XmlElement("SgnTXVar")]
		public DSRTISignalGenericVariableTemplate[] GlobalVariableList
		{
			get
			{
				// Copies into a fresh array, so callers who edit the returned array do not change
				// the stored list.
				DSRTISignalGenericVariableTemplate[] array = new DSRTISignalGenericVariableTemplate[genericVariableList.Count];
				genericVariableList.CopyTo(array);
				return array;
			}
			set
			{
				// A null assignment leaves the current list unchanged instead of clearing it.
				if (value == null)
				{
					return;
				}
				DSRTISignalGenericVariableTemplate[] array = value;
				genericVariableList.Clear();
				foreach (DSRTISignalGenericVariableTemplate template in array)
				{
					genericVariableList.Add(template);
				}
			}
		}

		[XmlElement("SgnTXNVar")]
		public DSRTISignalGenericVariableNumericTemplate[] GlobalNumericVariableList
		{
			get
			{
				DSRTISignalGenericVariableNumericTemplate[] array = new DSRTISignalGenericVariableNumericTemplate[genericNumericalVariableList.Count];
				genericNumericalVariableList.CopyTo(array);
				return array;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				DSRTISignalGenericVariableNumericTemplate[] array = value; 
				genericNumericalVariableList.Clear();
				foreach (DSRTISignalGenericVariableNumericTemplate template in array)
				{
					genericNumericalVariableList.Add(template);
				}
			}
		}

		public void AddSgnTxVar(DSRTISignalGenericVariableTemplate signalGenericVariableTemplate)
		{
			// Removing by name first means re-adding "Speed" replaces an existing "Speed" or
			// "SPEED" entry rather than duplicating it.
			this.DeleteSgnTXVar(signalGenericVariableTemplate.Name);
			this.genericVariableList.Add(signalGenericVariableTemplate);
		}
		
		public void AddSgnTXNVar(DSRTISignalGenericVariableNumericTemplate signalGenericVariableNumericTemplate)
		{
			// The numeric add removes by name alone, so a same-named entry of another type is also
			// replaced.
			this.DeleteSgnTXNVar(signalGenericVariableNumericTemplate.Name);
			this.genericNumericalVariableList.Add(signalGenericVariableNumericTemplate);
		}

		public void DeleteSgnTXNVar(string signalTXNVarName)
		{
			DSRTISignalGenericVariableNumericTemplate template = null;
			if (this.genericNumericalVariableList != null)
			{
				foreach (DSRTISignalGenericVariableNumericTemplate template2 in this.genericNumericalVariableList)
				{
					// Only the first match is removed; the loop breaks before Remove, so the list
					// is not changed while it is being enumerated.
					if (string.Compare(template2.Name, signalTXNVarName, true) == 0)
					{
						template = template2;
						break;
					}
				}
				if (template != null)
				{
					this.genericNumericalVariableList.Remove(template);
				}
			}
		}

		public void DeleteSgnTXVar(string signalTXVarName)
		{
			DSRTISignalGenericVariableTemplate template = null;
			if (this.genericVariableList != null)
			{
				foreach (DSRTISignalGenericVariableTemplate template2 in this.genericVariableList)
				{
					if (string.Compare(template2.Name, signalTXVarName, true) == 0)
					{
						template = template2;
						break;
					}
				}
				if (template != null)
				{
					this.genericVariableList.Remove(template);
				}
			}
		}
	}
}
