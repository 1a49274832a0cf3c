using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// Group of metavariables for Message ID.
/// </summary>
public class DSRTIJ1939Settings
{
    #region Variables

    /// <summary>
    /// Source
    /// </summary>
    private string source;

    /// <summary>
    /// Destination
    /// </summary>
    private string destination;

    /// <summary>
    /// PDU
    /// </summary>
    private string pdu;

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets Source address.
    /// </summary>
    [XmlElement("SRC")]
    public string Source
    {
        get { return source; }

        // A missing SRC element leaves this field null.
        set { source = value; }
    }

    /// <summary>
    /// Gets or sets Destination address being set on RTI MMlib
    /// </summary>
    [XmlElement("DEST")]
    public string Destination
    {
        get { return destination; }

        set { destination = value; }
    }

    /// <summary>
    /// Gets or sets PDU type for J1939 message.
    /// </summary>
    [XmlElement("PDU")]
    public string PDU
    {
        get { return pdu; }

        // The PDU type is kept as written in the file. Nothing here validates it.
        set { pdu = value; }
    }

    #endregion
}
