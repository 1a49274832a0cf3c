using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// One variable setting per J1939 ID field. Each stays null when its element is absent.
/// </summary>
public class DSRTIJ1939RXSettings
{
    /// <summary>
    /// Variable settings for priority
    /// </summary>
    private DSRTIMessageVariableSettings prio;

    /// <summary>
    /// Variable settings for Data Page and Parameter Format
    /// </summary>
    private DSRTIMessageVariableSettings dppf;

    /// <summary>
    /// Variable settings for source adddress
    /// </summary>
    private DSRTIMessageVariableSettings variableSettings;

    /// <summary>
    /// Variable settings for PDU Specific
    /// </summary>
    private DSRTIMessageVariableSettings ps;

    /// <summary>
    /// Variable settings for priority
    /// </summary>
    [XmlElement("Prio")]
    public DSRTIMessageVariableSettings Prio
    {
        set
        {
            prio = value;
        }

        get
        {
            return prio;
        }
    }

    /// <summary>
    /// Variable settings for Data Page and Parameter Format
    /// </summary>
    [XmlElement("DPPF")]
    public DSRTIMessageVariableSettings DPPF
    {
        set
        {
            dppf = value;
        }

        get
        {
            return dppf;
        }
    }

    /// <summary>
    /// Variable settings for source adddress
    /// </summary>
    [XmlElement("SA")]
    public DSRTIMessageVariableSettings SA
    {
        set
        {
            // The backing field for SA is named variableSettings.
            variableSettings = value;
        }

        get
        {
            return variableSettings;
        }
    }

    /// <summary>
    /// Variable settings for PDU Specific
    /// </summary>
    [XmlElement("PS")]
    public DSRTIMessageVariableSettings PS
    {
        set
        {
            this.ps = value;
        }

        get
        {
            return ps;
        }
    }
}
