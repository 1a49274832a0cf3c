/*
 * Stores the unit and value of a CAN FD baud rate as strings, serialized as Unit and Val elements,
 * with no parsing or conversion.
 */
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

public class DSRTIBaudRateFDSettings
{
    #region Variables

    /// <summary>
    /// Unit of baud rate
    /// </summary>
    private string unit;

    /// <summary>
    /// Value of baud rate
    /// </summary>
    private string val;

    #endregion

    #region Public Properties

    [XmlElement("Unit")]
    public string Unit
    {
        get => unit;

        set
        {
            // The inequality check only skips assigning an equal string, so the result is the same
            // as a plain assignment.
            if (unit != value)
            {
                unit = value;
            }
        }
    }

    [XmlElement("Val")]
    public string Val
    {
        get => val;

        set
        {
            if (val != value)
            {
                val = value;
            }
        }
    }

    #endregion
}
