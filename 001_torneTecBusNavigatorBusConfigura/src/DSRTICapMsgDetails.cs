using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// Captured message names plus a separately stored count.
/// </summary>
public class DSRTICapMsgDetails
{
    #region Variables

    /// <summary>
    /// List to hold capture message details
    /// </summary>
    private List<string> msgList;

    /// <summary>
    /// Capture message details count
    /// </summary>
    private string count;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public DSRTICapMsgDetails()
    {
        msgList = new List<string>();
    }

    #endregion

    #region Public Properties
    /// <summary>
    /// Count of messages
    /// </summary>
    [XmlAttribute("attCount")]
    public string Count
    {
        get => count;

        // Not derived from the list. It keeps whatever value was assigned or loaded.
        set => count = value;
    }

    /// <summary>
    /// Messages that are captured
    /// </summary>
    [XmlElement("Name")]
    public string[] MessageNames
    {
        get
        {
            // Returns a copy, so changing the array does not change the stored names.
            string[] tempMsgs = new string[msgList.Count];
            msgList.CopyTo(tempMsgs);
            return tempMsgs;
        }

        set
        {
            // A null array leaves the current names unchanged. Any other array replaces them all,
            // and an empty array clears them.
            if (value != null)
            {
                // remove the values in the collection and Add the passed values
                msgList.Clear();
                foreach (string currentMessage in value)
                {
                    msgList.Add(currentMessage);
                }
            }
        }
    }
    #endregion
}
