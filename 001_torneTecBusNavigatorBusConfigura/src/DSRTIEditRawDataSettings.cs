using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Holds the raw data switch, trace settings and the switch variable.
/// </summary>
public class DSRTIEditRawDataSettings
{
    #region Variables

    /// <summary>
    /// Edit raw data diagnostic settings labele
    /// </summary>
    private string isActive;

    /// <summary>
    /// Edit Raw Data Settings
    /// </summary>
    private DSRTIRawDataTRCSettings rawDataSettings;

    /// <summary>
    /// Switch of edit raw data configuration
    /// </summary>
    private DSRTIMessageVariable switchMember;
    #endregion

    #region Public Properties

    /// <summary>
    /// The active flag is kept as text. It is not parsed as a bool here.
    /// </summary>
    [XmlElement("A")]
    public string IsActive
    {
        set => isActive = value;

        get => isActive;
    }

    [XmlElement("ERDTRC")]
    public DSRTIRawDataTRCSettings RawDataSettings
    {
        set => rawDataSettings = value;

        get => rawDataSettings;
    }

    [XmlElement("Switch")]
    public DSRTIMessageVariable Switch
    {
        set => switchMember = value;

        // Stays null when the Switch element is absent.
        get => switchMember;
    }

    #endregion
}
