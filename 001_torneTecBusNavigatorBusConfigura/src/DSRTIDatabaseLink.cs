using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;
/// <summary>
/// Link from a block to a message database.
/// </summary>
public class DSRTIDataBaseLink
{
    #region Variables
    /// <summary>
    /// This Flag defines if we are using CAN database or not
    /// </summary>
    private string isActive;

    /// <summary>
    /// It contains Universal Unique Identifier (UUID) of a database
    /// </summary>
    private string id;

    /// <summary>
    ///  Name of the CAN DB File
    /// </summary>
    private string name;

    /// <summary>
    ///  Date of file generation
    /// </summary>
    private string date;
    #endregion

    #region Public Properties

    /// <summary>
    /// The active flag is kept as text in element A. It is not parsed as a bool here.
    /// </summary>
    [XmlElement("A")]
    public string IsActive
    {
        get => isActive;

        set => isActive = value;
    }

    /// <summary>
    /// ID of the Database feature
    /// </summary>
    [XmlElement("ID")]
    public string Id
    {
        get => id;

        // Kept as a plain string. Nothing checks the UUID format.
        set => id = value;
    }

    /// <summary>
    /// Name of the Database feature
    /// </summary>
    [XmlElement("Name")]
    public string Name
    {
        get => name;

        set => name = value;
    }

    /// <summary>
    /// Date of the Database feature
    /// </summary>
    [XmlElement("Date")]
    public string Date
    {
        get => date;

        // Kept as text exactly as written in the file. Nothing parses it as a date.
        set => date = value;
    }

    #endregion
}
