using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// One ECU, identified by its name and node index.
/// </summary>
public class DSRTIECUSettings
{
    #region Variables
    /// <summary>
    /// Name member variable
    /// </summary>
    private string name;

    /// <summary>
    /// Node index member variable
    /// </summary>
    private int nodeIndex;

    /// <summary>
    /// Generic Settings
    /// </summary>
    private DSRTIECUGenericSettingsContainer generic;

    #endregion

    #region Public Properties

    /// <summary>
    /// Gets and sets the property Name
    /// </summary>
    [XmlElement("Name")]
    public string Name
    {
        set => name = value;

        get => name;
    }

    /// <summary>
    /// Gets and sets Node index
    /// </summary>
    [XmlElement("NodeIndex")]
    public int NodeIndex
    {
        set => nodeIndex = value;

        get => nodeIndex;
    }

    [XmlElement("Generic")]
    public DSRTIECUGenericSettingsContainer Generic
    {
        // Stays null when the Generic element is absent.
        set => generic = value;

        get => generic;
    }

    #endregion
}
