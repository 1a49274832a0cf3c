using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// Message entry of the configuration file. The three ID setters pass every value through
/// IdParserHelper, so a getter can return a string that differs from the one assigned.
/// </summary>
public class DSMessage
{
    private List<DSMessageConfigParameter> messageParamList;
    private SignalContainer signals;
    private string name;
    private string id;
    private string hexID;
    private string newMsgID;
    private string isConfigured;

    /// <summary>
    ///  Name of the Message
    /// </summary>
    [XmlAttribute("attName")]
    public string Name
    {
        get => name;
        set => name = value;
    }

    /// <summary>
    /// ID of the Message
    /// </summary>
    [XmlAttribute("attID")]
    public string ID
    {
        get => id;
        // The false argument treats the value as a decimal ID. HexID passes true instead.
        set => id = IdParserHelper.UInt32StringtoUInt29String(value, false);
    }

    /// <summary>
    /// Hex ID Of the Message
    /// </summary>
    [XmlAttribute("attIDHex")]
    public string HexID
    {
        get => hexID;
        // The true argument is the only difference from the ID and NewMsgID setters.
        set => hexID = IdParserHelper.UInt32StringtoUInt29String(value, true);
    }

    /// <summary>
    /// New Message ID if changed by user
    /// </summary>
    [XmlAttribute("attNewID")]
    public string NewMsgID
    {
        get => newMsgID;
        // Goes through the same conversion as ID, so an ID the user changed is normalised the same
        // way.
        set => newMsgID = IdParserHelper.UInt32StringtoUInt29String(value, false);
    }

    /// <summary>
    /// flag to Check whether the Message is configured or not
    /// </summary>
    [XmlAttribute("attConf")]
    public string IsConfigured
    {
        get => isConfigured;
        set => isConfigured = value;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public DSMessage()
    {
        signals = new SignalContainer();
        messageParamList = new List<DSMessageConfigParameter>();
    }

    /// <summary>
    /// A list of Configuration Parameters defined for a message in Configuration file
    /// </summary>
    [XmlIgnore]
    public DSMessageConfigParameter this[string varName]
    {
        get
        {
            // Matches names case-insensitively using the current culture and returns the first
            // match, so of two entries that differ only in case, the later one is never returned.
            // There is no null check on the list; the setter below guarantees it is never null.
            foreach (var eachParam in messageParamList)
            {
                if (string.Compare(eachParam.Name, varName, true, CultureInfo.CurrentCulture) == 0)
                {
                    return eachParam;
                }
            }

            // Returns null when nothing matches. Callers must check.
            return null;
        }
    }

    /// <summary>
    /// A list of Configuration Parameters defined for a message in Configuration file
    /// </summary>
    [XmlElement("MsgVar")]
    public List<DSMessageConfigParameter> MessageConfigParameters
    {

        get => messageParamList;

        set
        {
            // Ignores null so that the list is never null for the indexer and the serializer.
            if (value != null)
            {
                messageParamList = value;
            }
        }
    }

    /// <summary>
    /// A collection of Signals defined for this message
    /// </summary>
    [XmlElement("Sgns")]
    public SignalContainer SignalList
    {
        get => signals;

        set => signals = value;
    }

    /// <summary>
    /// Gets a message Config Parameter.
    /// </summary>
    /// <param name="paramName">name of the parameter required</param>
    /// <returns>parameter</returns>
    public DSMessageConfigParameter GetMessageConfigParams(string paramName)
    {
        DSMessageConfigParameter desiredParam = null;

        // Does the same lookup as the indexer, but also tolerates a null list.
        if (messageParamList != null)
        {
            foreach (var eachParam in messageParamList)
            {
                if (string.Compare(eachParam.Name, paramName, true, CultureInfo.CurrentCulture) == 0)
                {
                    desiredParam = eachParam;
                    break;
                }
            }
        }
        return desiredParam;
    }
}
