/*
 * Holds the name of one CRC setting, serialized as a Name child element; DSRTICRCContainer keeps a
 * list of these.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

public class DSRTICRCSettings
{
    #region Variables

    /// <summary>
    /// Name member variable
    /// </summary>
    private string name;

    #endregion

    #region Public Properties

    [XmlElement("Name")]
    public string Name
    {
        set => name = value;

        get => name;
    }

    #endregion
}
