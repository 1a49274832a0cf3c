using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Holds three plain strings. None of them is checked.
/// </summary>
public class DSRTICANMMVariationBlockSettings
{
    #region Variables

    /// <summary>
    /// Variation block of this block
    /// </summary>
    private string ok;

    /// <summary>
    /// Label of ok variable
    /// </summary>
    private string trc;

    /// <summary>
    /// Label of ok variable
    /// </summary>
    private string trcSW;

    #endregion

    #region Public Properties

    /// <summary>
    /// Each element maps directly to one string. A missing element leaves it null.
    /// </summary>
    [XmlElement("OK")]
    public string Ok
    {
        set => ok = value;

        get => ok;
    }

    [XmlElement("TRC")]
    public string Trc
    {
        set => trc = value;

        get => trc;
    }

    [XmlElement("TRCSW")]
    public string TrcSW
    {
        set => trcSW = value;

        get => trcSW;
    }
    #endregion
}
