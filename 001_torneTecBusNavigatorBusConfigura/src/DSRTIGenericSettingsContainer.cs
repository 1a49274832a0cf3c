/*
 * Keeps the global generic variables read from repeated GlobalVar elements and lets callers find
 * one by name. The constructor creates an empty list and the setter keeps it when given null, so
 * the getter and the indexer never see a null list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Contains Generic Settings
/// </summary>
public class DSRTIGenericSettingsContainer
{
    /// <summary>
    /// Constructor
    /// </summary>
    public DSRTIGenericSettingsContainer() => genericVariableList = new List<DSRTIGenericVariableTemplate>();

    #region Variables

    /// <summary>
    /// Generic variable list
    /// </summary>
    private List<DSRTIGenericVariableTemplate> genericVariableList;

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
            foreach (DSRTIGenericVariableTemplate eachVar in genericVariableList)
            {
                // Matching ignores case under the current culture and the first match wins, so
                // later entries with a duplicate name are never returned; no match gives null.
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
    [XmlElement("GlobalVar")]
    public List<DSRTIGenericVariableTemplate> GlobalVariableList
    {
        get => genericVariableList;

        set
        {
            if (value == null) return;

            genericVariableList = value;
        }
    }

    #endregion
}
