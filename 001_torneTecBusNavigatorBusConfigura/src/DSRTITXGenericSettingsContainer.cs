using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
	/// <summary>
	/// Container containing all user defined (global) variables
	/// </summary>
	public class DSRTITXGenericSettingsContainer
	{
		/// <summary>
		/// Names are matched without regard to case when looking up, replacing and deleting
		/// entries.
		/// </summary>
		List<DSRTIGenericVariableTemplate> genericVariableList;

		//constructor
		public DSRTITXGenericSettingsContainer()
		{
			genericVariableList = new List<DSRTIGenericVariableTemplate>();
		}
		/// <summary>
		/// gets the variable with the given name
		/// </summary>
		/// <param name="a_varName">
		/// variable name as a string
		/// </param>
		public DSRTIGenericVariableTemplate this[string a_varName]
		{
			get
			{
				foreach (DSRTIGenericVariableTemplate template in 
					genericVariableList)
				{
					if (String.Compare(template.Name, a_varName, true) == 0)
					{
						return template;
					}
				}
				return null;
			}
		}		
		
		///<summary>
		///Sets/gets the array of globel variables
		///</summary>
		[XmlElement("TXVar")]
		public DSRTIGenericVariableTemplate[] GlobalVariableList
		{
			// The getter returns a copy of the list. The setter ignores null and otherwise
			// replaces all entries.
			get
			{
				DSRTIGenericVariableTemplate[] list = new DSRTIGenericVariableTemplate[genericVariableList.Count];                          
				genericVariableList.CopyTo(list);
				return list;
			}
			set
			{
				if (value == null)
				{
					return;
				}
				
				genericVariableList.Clear();
				foreach (DSRTIGenericVariableTemplate globalVarTemp in value)
				{
					genericVariableList.Add(globalVarTemp);
				}
			}
		}
		
		/// <summary>
		/// Adds the variable, replacing one with the same name
		/// </summary>
		/// <param name="globalVarTemp">GlobalVarTemp</param>
		public void AddTXVar(DSRTIGenericVariableTemplate globalVarTemp)
		{
			// A null variable is ignored. Any existing entry with the same name, case ignored, is
			// removed before the new one is appended.
			if (globalVarTemp != null)			
			{
				if (genericVariableList != null)
				{
					this.DeleteTXVar(globalVarTemp.Name);
					genericVariableList.Add(globalVarTemp);
				}
			}
		}

		/// <summary>
		/// Removes only the first match found. When no name matches, the index stays at -1 and the
		/// list is left unchanged.
		/// </summary>
		public void DeleteTXVar(string varName)
		{
			int varValuePosition = -1;
			
			if (genericVariableList != null)
			{
				foreach (DSRTIGenericVariableTemplate template in genericVariableList)
				{
					if (String.Compare(template.Name, varName, true) == 0)
					{
						varValuePosition = 
							genericVariableList.IndexOf(template);
						break;
					}
				}
				if (varValuePosition > -1)
				{
					genericVariableList.RemoveAt(varValuePosition);
				}
			}
		}

	}
}
