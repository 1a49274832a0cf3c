/*
 * Exposes the persisted description of an SDF file (author, description, source type, file name
 * and relative path, modification date, owning and platform data) for XML serialization. The class
 * itself stores no values: every serialized property reads and writes through m_SDFPersistInfo.
 * When XmlSerializer reads a document, it constructs the object first and then calls the setters,
 * so the values land in the default SDFPersistInfo instance created by the field initializer.
 * Replacing SDFPersistInfo later changes which object every property reads and writes.
 */
using System.Xml.Serialization;
using System.IO;
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// This class holds all sdf specific informations
    /// </summary>
    public class SDFInformation
    {
        /// <summary>
        /// Backing store for all serialized properties below; it must not be null, because each
        /// getter and setter dereferences it directly.
        /// </summary>
        IbnSDFInformationInternal m_SDFPersistInfo = new SDFPersistInfo();
        /// <summary>
        /// persistent information of the sdf like file location
        /// </summary>
        [XmlIgnore]
        public IbnSDFInformationInternal SDFPersistInfo
        {
            // XmlIgnore keeps the interface-typed object out of the XML; only its values appear,
            // through the wrapper properties.
            get { return m_SDFPersistInfo; }
            // Values written before this swap stay with the old object and are not carried over to
            // the new one.
            set { m_SDFPersistInfo = value; }
        }
        /// <summary>
        /// author of a SDF
        /// </summary>
        [XmlElement("Author", typeof(string))]
        public string Author
        {
            // Pass-through to the persist info, like every serialized property in this class.
            get { return m_SDFPersistInfo.Author; }
            set { m_SDFPersistInfo.Author = value; }
        }
        /// <summary>
        /// description of a SDF
        /// </summary>
        [XmlElement("Description", typeof(string))]
        public string Description
        {
            get { return m_SDFPersistInfo.Description; }
            set { m_SDFPersistInfo.Description = value; }
        }
        /// <summary>
        /// Written as a string element; the class adds no validation or conversion.
        /// </summary>
        [XmlElement("SrcType", typeof(string))]
        public string SrcType
        {
            get { return m_SDFPersistInfo.SrcType; }
            set { m_SDFPersistInfo.SrcType = value; }
        }
        /// <summary>
        /// sdf file name
        /// </summary>
        [XmlElement("File", typeof(string))]
        public string File
        {
            get { return m_SDFPersistInfo.File; }
            set { m_SDFPersistInfo.File = value; }
        }
        /// <summary>
        /// relative path of the sdf file
        /// </summary>
        [XmlElement("FileRelativePath", typeof(string))]
        public string FileRelativePath
        {
            get { return m_SDFPersistInfo.FileRelativePath; }
            set { m_SDFPersistInfo.FileRelativePath = value; }
        }
        /// <summary>
        /// Last modified date of a SDF
        /// </summary>
        [XmlElement("ModiDate", typeof(string))]
        public string ModiDate
        {
            get { return m_SDFPersistInfo.ModiDate; }
            set { m_SDFPersistInfo.ModiDate = value; }
        }
        /// <summary>
        /// This and the following string elements are stored unchanged in the persist info and are
        /// not interpreted here.
        /// </summary>
        [XmlElement("OwningExOpen", typeof(string))]
        public string OwningExOpen
        {
            get { return m_SDFPersistInfo.OwningExOpen; }
            set { m_SDFPersistInfo.OwningExOpen = value; }
        }
        [XmlElement("BelongsToExp", typeof(string))]
        public string BelongsToExp
        {
            get { return m_SDFPersistInfo.BelongsToExp; }
            set { m_SDFPersistInfo.BelongsToExp = value; }
        }
        [XmlElement("OwningExpName", typeof(string))]
        public string OwningExpName
        {
            get { return m_SDFPersistInfo.OwningExpName; }
            set { m_SDFPersistInfo.OwningExpName = value; }
        }
        [XmlElement("Platform", typeof(string))]
        public string Platform
        {
            get { return m_SDFPersistInfo.Platform; }
            set { m_SDFPersistInfo.Platform = value; }
        }
        [XmlElement("PlatformType", typeof(string))]
        public string PlatformType
        {
            get { return m_SDFPersistInfo.PlatformType; }
            set { m_SDFPersistInfo.PlatformType = value; }
        }
    }
}
