using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;


/// <summary>
/// Contains Generic Settings
/// </summary>
public class DSRTIECUGenericSettingsContainer
{
    /// <summary>
    /// Generic variables of one ECU. The list starts empty.
    /// </summary>
    public DSRTIECUGenericSettingsContainer()
    {
        ecuVarList = new List<DSRTIGenericVariableTemplate>();
    }

    #region Variables

    /// <summary>
    /// Generic variable list
    /// </summary>
    private List<DSRTIGenericVariableTemplate> ecuVarList;

    #endregion

    #region Public Properties

    /// <summary>
    /// Returns Generic setting variables
    /// </summary>
    [XmlIgnore]
    public DSRTIGenericVariableTemplate this[string a_varName]
    {
        get
        {
            foreach (DSRTIGenericVariableTemplate eachVar in ecuVarList)
            {
                // Compares names case-insensitively using the current culture and returns the
                // first match, or null if there is none.
                if (string.Compare(eachVar.Name, a_varName, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                {
                    return eachVar;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// List of generic variables
    /// </summary>
    [XmlElement("ECUVar")]
    public DSRTIGenericVariableTemplate[] ECUVarList
    {
        get
        {
            // Returns a copy, so changing the array does not change the stored variables.
            DSRTIGenericVariableTemplate[] variableList = new DSRTIGenericVariableTemplate[ecuVarList.Count];
            ecuVarList.CopyTo(variableList);
            return variableList;
        }

        set
        {
            // Null leaves the list unchanged. Any other array replaces all the current variables.
            if (value == null)
            {
                return;
            }

            // remove the values in the collection and Add the passed values
            ecuVarList.Clear();
            foreach (var variable in value)
            {
                ecuVarList.Add(variable);
            }
        }
    }
    #endregion
}
