using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// Generic variable setting 
/// </summary>
public class DSRTIGlobalEnableSettings
{
    #region Variables

    /// <summary>
    /// Flag that tells us whether Generic variable is active or inactive
    /// </summary>
    private string isActive;

    /// <summary>
    /// Protocol type
    /// </summary>
    private string type;

    /// <summary>
    /// Signal group name containing this IL block
    /// </summary>
    private string trcVarName;

    /// <summary>
    /// Fully qualified name of the generated signal group structure
    /// </summary>
    private string variableName;

    /// <summary>
    /// Variable Display Name
    /// </summary>
    private string displayName;
    #endregion

    #region Public Properties

    /// <summary>
    /// True - means Generic variable is to be generated
    /// False - does not generate Generic variable
    /// </summary>
    [XmlElement("A")]
    public string IsActive
    {
        get => isActive;

        // Kept as text in element A. Nothing here checks that it is true or false.
        set => isActive = value;
    }

    /// <summary>
    /// Variable value protocol type
    /// </summary>
    [XmlElement("Type")]
    public string Type
    {
        get => type;

        set => type = value;
    }

    /// <summary>
    /// TRC name of global variable
    /// </summary>
    [XmlElement("TN")]
    public string TRCVarName
    {
        get => trcVarName;

        set => trcVarName = value;
    }

    /// <summary>
    ///  Name of the Fully qualified Name of the generated global variable
    /// the Actual variable name is ignored while Generating the TRCs
    /// </summary>
    [XmlIgnore]
    public string FQVariableName
    {
        // Marked XmlIgnore, so the value is lost on save and is null after loading until code sets
        // it again.
        get => variableName;
        set => variableName = value;
    }

    /// <summary>
    /// Display Name of Variable
    /// </summary>
    [XmlElement("DN")]
    public string DisplayName
    {
        get => displayName;

        set => displayName = value;
    }
    #endregion
}
