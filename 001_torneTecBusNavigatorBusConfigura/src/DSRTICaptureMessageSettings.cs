using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// Holds the capture switch and the message details.
/// </summary>
public class DSRTICaptureMessageSettings
{
    #region Variables

    /// <summary>
    /// Capture message data switch of main block
    /// </summary>
    private string isActive;

    /// <summary>
    /// Capture message settings for this main block
    /// </summary>
    private DSRTICapMsgDetails msgDetails;

    #endregion

    #region Public Properties

    /// <summary>
    /// The switch is kept as text in element A. It is not parsed as a bool here.
    /// </summary>
    [XmlElement("A")]
    public string IsActive
    {
        get => isActive;

        set => isActive = value;
    }

    [XmlElement("MsgDetails")]
    public DSRTICapMsgDetails MsgDetails
    {
        get => msgDetails;

        set => msgDetails = value;
    }
    #endregion
}
