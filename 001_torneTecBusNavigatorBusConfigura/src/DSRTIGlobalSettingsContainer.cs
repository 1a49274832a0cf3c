using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Each of the three sections stays null when its element is absent from the file.
/// </summary>
public class DSRTIGlobalSettingsContainer
{
    #region Variables
    /// <summary>
    /// Generic settings
    /// </summary>
    private DSRTIGenericSettingsContainer genericContainer;

    /// <summary>
    /// CRC settings
    /// </summary>
    private DSRTICRCContainer crcs;

    /// <summary>
    /// var setting of the raw message
    /// </summary> 
    private DSRTIVariation variation;
    #endregion

    #region Public Properties

    /// <summary>
    /// Gets and sets Generic container
    /// </summary>
    [XmlElement("Generic")]
    public DSRTIGenericSettingsContainer GenericContainer
    {
        set => genericContainer = value;

        get => genericContainer;
    }

    /// <summary>
    /// Gets and sets CRC
    /// </summary>
    [XmlElement("CRCs")]
    public DSRTICRCContainer CRCs
    {
        // Accepts null, unlike the CRC setter in the general info settings.
        set => crcs = value;

        get => crcs;
    }
    /// <summary>
    /// Gets and sets Variation
    /// </summary>
    [XmlElement("Var")]
    public DSRTIVariation Variation
    {
        set => variation = value;

        get => variation;
    }
    #endregion
}
