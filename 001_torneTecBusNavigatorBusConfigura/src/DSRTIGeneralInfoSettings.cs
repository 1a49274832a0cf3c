using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// General information Settings
/// </summary>
public class DSRTIGeneralInfoSettings
{
    #region Variables

    /// <summary>
    /// Version member variable
    /// </summary>
    private string ver;

    /// <summary>
    /// Variation member variable
    /// </summary>
    private string var;

    /// <summary>
    /// CAN name
    /// </summary>
    private string cANName;

    /// <summary>
    /// CAN Unique ID
    /// </summary>
    private int cANUniqueID;

    /// <summary>
    /// CAN Flexible data rate
    /// </summary>
    private string cANFDSupport;

    /// <summary>
    /// Capture messages settings
    /// </summary>
    private DSRTICaptureMessageSettings capMsgs;

    /// <summary>
    /// Gateway member variable
    /// </summary>
    private string gW;

    /// <summary>
    /// J1939 member variable
    /// </summary>
    private string j1939;

    ///// <summary>
    ///// CRC member variable
    ///// </summary>
    private DSRTICRCContainer cRCs;

    ///// <summary>
    ///// Number of free IDs member variable
    ///// </summary>
    private string noFreeIds;

    /// <summary>
    /// No. of RTT messages
    /// </summary>
    private string noRTTMsgs;

    /// <summary>
    /// Bus name
    /// </summary>
    private string busName;
    #endregion

    #region Public Properties
    /// <summary>
    /// Like the other string setters here, the inequality check only avoids assigning the same
    /// value again.
    /// </summary>
    [XmlElement("Ver")]
    public string Version
    {
        set
        {
            if (ver != value)
            {
                ver = value;
            }
        }

        get => ver;
    }

    [XmlElement("Var")]
    public string Variation
    {
        set
        {
            if (var != value)
            {
                var = value;
            }
        }

        get => var;
    }
    [XmlElement("BusName")]
    public string BusName
    {
        set => busName = value;

        get => busName;
    }

    /// <summary>
    /// Gets and sets the CAN name
    /// </summary>
    [XmlElement("CANName")]
    public string CANName
    {
        set
        {
            if (cANName != value)
            {
                cANName = value;
            }
        }

        get => cANName;
    }

    /// <summary>
    /// Gets and sets the CAN Unique ID
    /// </summary>
    [XmlElement("CANUniqueID")]
    public int CANUniqueID
    {
        // A plain int with no set-flag, unlike the controller's CANUniqueID. A value of 0 cannot
        // be told apart from a missing element.
        set
        {
            if (cANUniqueID != value)
            {
                cANUniqueID = value;
            }
        }

        get => cANUniqueID;
    }

    /// <summary>
    /// Gets and sets CAN Flexible data rate
    /// </summary>
    [XmlElement("CANFDSupport")]
    public string CANFDSupport
    {
        set
        {
            if (cANFDSupport != value)
            {
                cANFDSupport = value;
            }
        }

        get => cANFDSupport;
    }

    /// <summary>
    /// Gets and sets the Capture messages
    /// </summary>
    [XmlElement("CapMsgs")]
    public DSRTICaptureMessageSettings CaptureMsgs
    {
        // The CaptureMsgs and CRCContainer setters reject null. A missing element leaves the field
        // null, because the serializer never calls the setter.
        set
        {
            if (value == null)
            {
                // The parameter name passed here is the XML element name, not the name of the
                // property.
                throw new ArgumentNullException("CapMsgs");
            }

            if (capMsgs != value)
            {
                capMsgs = value;
            }
        }

        get => capMsgs;
    }

    /// <summary>
    /// Gets and sets the Gateway member variable 
    /// </summary>
    [XmlElement("GW")]
    public string Gateway
    {
        set
        {
            if (gW != value)
            {
                gW = value;
            }
        }

        get => gW;
    }

    /// <summary>
    /// Gets and sets the J1939 flag
    /// </summary>
    [XmlElement("J1939")]
    public string IsJ1939
    {
        set
        {
            if (j1939 != value)
            {
                j1939 = value;
            }
        }

        get => j1939;
    }

    /// <summary>
    /// Gets and sets CAN CRC settings
    /// </summary>
    [XmlElement("CRCs")]
    public DSRTICRCContainer CRCContainer
    {
        set
        {
            if (value == null)
            {
                // Throws instead of clearing. Replace the container with an empty one instead.
                throw new ArgumentNullException("CRCs");
            }

            if (cRCs != value)
            {
                cRCs = value;
            }
        }

        get => cRCs;
    }

    ///// <summary>
    ///// Gets and sets CAN No. of Free IDs member variable
    ///// </summary>
    [XmlElement("NoFreeIds")]
    public string NoFreeIds
    {
        set
        {
            if (noFreeIds != value)
            {
                // The count is kept as text. Nothing parses it or checks that it is non-negative.
                noFreeIds = value;
            }
        }

        get => noFreeIds;
    }

    ///// <summary>
    ///// Gets and sets No. of RTT messages
    ///// </summary>
    [XmlElement("NoRTTMsgs")]
    public string NoRTTMsgs
    {
        set
        {
            if (noRTTMsgs != value)
            {
                noRTTMsgs = value;
            }
        }

        get => noRTTMsgs;
    }
    #endregion
}
