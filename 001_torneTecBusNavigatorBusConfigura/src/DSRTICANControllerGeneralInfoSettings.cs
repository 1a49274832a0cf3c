using System;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;


/// <summary>
/// This class is for saving the controller settings
/// </summary>
public class DSRTICANControllerGeneralInfoSettings
{
    #region Variables

    /// <summary>
    /// Version member variable
    /// </summary>
    private string ver;

    /// <summary>
    /// Board member variable
    /// </summary>
    private string brd;

    /// <summary>
    /// Board number member variable
    /// </summary>
    private string brdNo;

    /// <summary>
    /// Channel member variable
    /// </summary>
    private int chl;

    /// <summary>
    /// Slot number member variable
    /// </summary>
    private string sltNo;

    /// <summary>
    /// CAN controller module member variable
    /// </summary>
    private string ctrlModule;

    /// <summary>
    /// CAN FD support string
    /// </summary>
    private string canfdSupport;

    /// <summary>
    /// Baud rate settings value
    /// </summary>
    private DSRTIBaudRateSettings baudRate;

    /// <summary>
    /// Baud rate settings value
    /// </summary>
    private DSRTIBaudRateFDSettings baudRateFD;

    /// <summary>
    /// Variation block settings
    /// </summary>
    private DSRTICANMMVariationBlockSettings variationBlk;

    /// <summary>
    /// Becomes true only when CANUniqueID changes to a different value. It is never reset and never
    /// serialized.
    /// </summary>
    private bool canUniqueIdIsSet;

    private int canUniqueId;

    #endregion

    #region Public Properties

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

    [XmlElement("Brd")]
    public string Board
    {
        set
        {
            if (brd != value)
            {
                brd = value;
            }
        }

        get => brd;
    }

    [XmlElement("BrdNo")]
    public string BoardNumber
    {
        set
        {
            if (brdNo != value)
            {
                brdNo = value;
            }
        }

        get => brdNo;
    }

    [XmlElement("Chl")]
    public int Channel
    {
        set
        {
            if (chl != value)
            {
                chl = value;
            }
        }

        get => chl;
    }

    [XmlElement("SltNo")]
    public string SltNo
    {
        set
        {
            if (sltNo != value)
            {
                sltNo = value;
            }
        }

        get => sltNo;
    }

    [XmlElement("CtrlModule")]
    public string CtrlModule
    {
        set
        {
            if (ctrlModule != value)
            {
                ctrlModule = value;
            }
        }

        get => ctrlModule;
    }

    [XmlElement("CANFDSupport")]
    public string CANFDSupport
    {
        set
        {
            if (canfdSupport != value)
            {
                canfdSupport = value;
            }
        }

        get => canfdSupport;
    }

    /// <summary>
    /// The three object setters below reject null, so a setter call can never clear these fields.
    /// They are still null when the element is absent, because the serializer then never calls the
    /// setter.
    /// </summary>
    [XmlElement("BaudRate")]
    public DSRTIBaudRateSettings BaudRateSettings
    {
        get => baudRate;

        set
        {
            if (value == null)
            {
                // Throws on null. To drop the settings, the whole GenInfo object must be replaced.
                throw new ArgumentNullException("BaudRate");
            }

            if (baudRate != value)
            {
                baudRate = value;
            }
        }
    }

    [XmlElement("BaudRateFD")]
    public DSRTIBaudRateFDSettings BaudRateFD
    {
        get => baudRateFD;

        set
        {
            if (value == null)
            {
                throw new ArgumentNullException("BaudRateFD");
            }

            if (baudRateFD != value)
            {
                baudRateFD = value;
            }
        }
    }

    [XmlElement("VariationBlk")]
    public DSRTICANMMVariationBlockSettings VariationBlk
    {
        get => variationBlk;

        set
        {
            if (value == null)
            {
                throw new ArgumentNullException("VariationBlk");
            }

            if (variationBlk != value)
            {
                variationBlk = value;
            }
        }
    }

    [XmlElement("CANUniqueID")]
    public int CANUniqueID
    {
        get => canUniqueId;

        // Assigning the value the field already holds leaves the flag unset. For example,
        // assigning 0 to a fresh instance still reports not set.
        set
        {
            if (canUniqueId != value)
            {
                canUniqueId = value;
                canUniqueIdIsSet = true;
            }
        }
    }

    /// <summary>
    /// Gets a value indicating whether or not a value has been assigned to CANUniqueID.
    /// </summary>
    [XmlIgnore]
    public bool CANUniqueID_isSet => canUniqueIdIsSet;

    #endregion
}
