/*
 * Holds the descriptive text of an SDF file entry for persistence, exposed through
 * IbnSDFInformationInternal as plain get/set string properties with no validation or conversion.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public class SDFPersistInfo : IbnSDFInformationInternal
    {
        /// <summary>
        /// Every field starts out non-null, so a freshly created instance reads back empty text or
        /// "NO", never null.
        /// </summary>
        private string m_FileRelativePath = string.Empty;
        private string m_ModiDate = string.Empty;
        private string m_Platform = string.Empty;
        private string m_PlatformType = string.Empty;
        private string m_Author = string.Empty;
        private string m_Description = string.Empty;
        private string m_SRCType = string.Empty;
        /// <summary>
        /// These two flags are strings defaulting to "NO" rather than booleans; the setters store
        /// any text as given, so readers must compare strings.
        /// </summary>
        private string m_OwningExOpen = "NO";
        private string m_BelongsToExp = "NO";
        private string m_OwningExpName = string.Empty;
        /// <summary>
        /// File and FileRelativePath are stored separately and verbatim; neither is derived from
        /// the other here.
        /// </summary>
        private string m_File = string.Empty;
        public string FileRelativePath
        {
            get
            {
                return m_FileRelativePath;
            }
            set
            {
                m_FileRelativePath = value;
            }
        }
        /// <summary>
        /// The modification date is kept as text, so no date parsing or format check happens here.
        /// </summary>
        public string ModiDate
        {
            get
            {
                return m_ModiDate;
            }
            set
            {
                m_ModiDate = value;
            }
        }
        public string Platform
        {
            get
            {
                return m_Platform;
            }
            set
            {
                m_Platform = value;
            }
        }
        public string PlatformType
        {
            get
            {
                return m_PlatformType;
            }
            set
            {
                m_PlatformType = value;
            }
        }
        public string Author
        {
            get
            {
                return m_Author;
            }
            set
            {
                m_Author = value;
            }
        }
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
        public string SrcType
        {
            get
            {
                return m_SRCType;
            }
            set
            {
                m_SRCType = value;
            }
        }
        public string File
        {
            get
            {
                return m_File;
            }
            set
            {
                m_File = value;
            }
        }
        public string OwningExOpen
        {
            get
            {
                return m_OwningExOpen;
            }
            set
            {
                m_OwningExOpen = value;
            }
        }
        public string BelongsToExp
        {
            get
            {
                return m_BelongsToExp;
            }
            set
            {
                m_BelongsToExp = value;
            }
        }
        public string OwningExpName
        {
            get
            {
                return m_OwningExpName;
            }
            set
            {
                m_OwningExpName = value;
            }
        }
    }
}
