using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

/// <summary>
/// The CRC list starts empty. Count is stored separately.
/// </summary>
public class DSRTICRCContainer
{
    public DSRTICRCContainer()
    {
        crcList = new List<DSRTICRCSettings>();
    }

    #region Variables

    /// <summary>
    /// List of CRC setting
    /// </summary>
    private List<DSRTICRCSettings> crcList;

    /// <summary>
    /// Count of CRC settings
    /// </summary>
    private short count;

    #endregion    

    [XmlAttribute("attCount")]
    public short Count
    {
        get => count;

        // Never derived from the list, so it can disagree with the number of CRC entries.
        set => count = value;
    }

    /// <summary>
    /// List of CRC settings
    /// </summary>
    [XmlElement("CRC")]
    public DSRTICRCSettings[] CRCList
    {
        get
        {
            // The getter returns a copy of the list.
            DSRTICRCSettings[] tempCrcList = new DSRTICRCSettings[crcList.Count];
            crcList.CopyTo(tempCrcList);
            return tempCrcList;
        }
        set
        {
            // Replaces the existing entries with the assigned ones.
            if (value != null)
            {
                crcList.Clear();
                foreach (DSRTICRCSettings crcSetting in value)
                {
                    crcList.Add(crcSetting);
                }
            }
        }
    }
}
