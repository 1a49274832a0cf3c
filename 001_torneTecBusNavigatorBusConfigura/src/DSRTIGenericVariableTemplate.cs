/*
 * Adds a name attribute and a list of J1939 identification entries to the generic variable
 * settings it inherits, serialized as XML.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// Variable Template
/// </summary>
public class DSRTIGenericVariableTemplate : DSRTIGlobalEnableSettings
{
    #region Variables

    /// <summary>
    /// Name of the RTI-CAN variable
    /// </summary>
    private string name;

    /// <summary>
    /// Not initialized in this class, so it stays null until the setter assigns a list.
    /// </summary>
    private List<J1939Identification> j1939IdentificationList;
    #endregion

    #region Public Properties
    [XmlAttribute("attName")]
    public string Name
    {
        get => name;

        set => name = value;
    }


    [XmlElement("J1939Identification")]
    public List<J1939Identification> J1939Identification
    {
        get => j1939IdentificationList;
        set { j1939IdentificationList = value; }
    }

    #endregion
}
