using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// The ECU list starts empty. Count is stored separately.
/// </summary>
public class DSRTIECUContainer
{
    public DSRTIECUContainer()
    {
        ecuList = new List<DSRTIECUSettings>();
    }
    #region Variables

    /// <summary>
    /// List of ECUs
    /// </summary>
    private List<DSRTIECUSettings> ecuList;

    /// <summary>
    /// Number of ECUs that are defined
    /// </summary>
    private short count;

    #endregion

    #region Public Properties

    /// <summary>
    /// Returns Main block
    /// </summary>
    [XmlIgnore]
    public DSRTIECUSettings this[string a_varName]
    {
        get
        {
            foreach (DSRTIECUSettings ecu in ecuList)
            {
                // Compares names case-insensitively using the current culture and returns the
                // first match, or null.
                if (string.Compare(ecu.Name, a_varName, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
                {
                    return ecu;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Count of ECUs
    /// </summary>
    [XmlAttribute("attCount")]
    public short Count
    {
        get => count;

        // Never derived from ECUList, so it can differ from the actual number of ECUs.
        set => count = value;
    }

    /// <summary>
    /// List of ECUs
    /// </summary>
    [XmlElement("ECU")]
    public List<DSRTIECUSettings> ECUList
    {
        get => ecuList;

        set
        {
            // Ignores null so that the indexer never loops over a null list.
            if (value == null)
            {
                return;
            }

            ecuList = value;
        }
    }     

    #endregion
}
