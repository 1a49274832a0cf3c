using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Generic CAN MM interface message database
/// </summary>
public class DSRTICANMMMainBlock
{
    #region Variables
    /// <summary>
    /// This is the sequential number of the specific block. The index starts with 1 when the first main block is created. The index numbers must be unique for each controller.
    /// </summary>
    private string index;

    /// <summary>
    /// This Flag defines if the main block is active or not
    /// </summary>
    private bool isActive;

    /// <summary>
    /// This Flag defines if the main block is previously active or not
    /// </summary>
    private bool isPrevActive;

    /// <summary>
    /// Name of the block
    /// </summary>
    private string name;

    /// <summary>
    /// Database link
    /// </summary>
    private DSRTIDataBaseLink dataBaseLink;

    /// <summary>
    /// Type of the Main Block
    /// </summary>
    private string type;

    /// <summary>
    /// General information member variable
    /// </summary>
    private DSRTIGeneralInfoSettings genInfo;

    /// <summary>
    /// TRCInfos
    /// </summary>
    private DSRTITRCInfoSettings trcInfos;

    /// <summary>
    /// Settings under main block
    /// </summary>
    private DSRTISettingsContainer settings;

    /// <summary>
    /// Used Only when the Block Type is HW Gateway
    /// </summary>
    private bool hasMessages;
    #endregion

    #region Public Properties
    /// <summary>
    /// Kept as a string. Nothing here enforces the uniqueness that the field comment describes.
    /// </summary>
    [XmlAttribute("attIdx")]
    public string Index
    {
        get => index;

        set => index = value;
    }

    [XmlAttribute("attuaIsActive")]
    public bool IsActive
    {
        get => isActive;

        set => isActive = value;
    }

    [XmlAttribute("attuaPreviouslyIsActive")]
    public bool IsPreviouslyActive
    {
        get => isPrevActive;

        set => isPrevActive = value;
    }

    /// <summary>
    /// Name of the Main Block
    /// </summary>
    [XmlAttribute("attName")]
    public string Name
    {
        get => name;

        set => name = value;
    }

    /// <summary>
    /// Database link
    /// </summary>
    [XmlElement("DataBaseLink")]
    public DSRTIDataBaseLink DataBaseLink
    {
        get => dataBaseLink;

        set => dataBaseLink = value;
    }

    [XmlElement("Type")]
    public string Type
    {
        get => type;

        set => type = value;
    }

    [XmlElement("GenInfo")]
    public DSRTIGeneralInfoSettings GenInfo
    {
        set => genInfo = value;
        get => genInfo;
    }

    [XmlElement("TRCInfos")]
    public DSRTITRCInfoSettings TRCInfos
    {
        set => trcInfos = value;

        get => trcInfos;
    }

    /// <summary>
    /// Settings that occurs under main block
    /// </summary>
    [XmlElement("Settings")]
    public DSRTISettingsContainer Settings
    {
        set => settings = value;

        get => settings;
    }

    /// <summary>
    /// Has Messages if the Gateway blocks using Inclusion List is Configured
    /// </summary>
    [XmlIgnore]
    public bool HasMessages
    {
        set => hasMessages = value;

        get => hasMessages;
    }


    /// <summary>
    /// Name of the user database (UDDB) that the block was generated for
    /// </summary>
    [XmlIgnore]
    public string UDDBName { get; set; }

    /// <summary>
    /// True if the block holds a user database (UDDB)
    /// </summary>
    [XmlIgnore]
    public bool IsUDDB { get; set; }

    #endregion

    #region Public Methods

    /// <summary>
    /// Method to create copy of the object
    /// </summary>
    /// <returns>new copy of the  DSRTICANMMMainBlock object</returns>
    public object Clone() => MemberwiseClone();

    #endregion
}
