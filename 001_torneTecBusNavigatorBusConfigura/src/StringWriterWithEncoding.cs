using System.IO;
using System.Text;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Utility class to implement Xml Serialization to a string
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        #region Fields
        /// <summary>
        /// Returned from Encoding in place of the base StringWriter's UTF-16, so an XML writer
        /// declares this encoding in its header.
        /// </summary>
        private readonly Encoding encoding;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StringWriterWithEncoding"/> class.
        /// </summary>
        /// <param name="encoding"> Encoding in which the namespace related information uses </param>
        public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }
        #endregion
        #region Properties
        /// <summary>
        /// The declared encoding only affects what is reported; the text is still held in memory as
        /// a .NET string.
        /// </summary>
        public override Encoding Encoding
        {
            get { return this.encoding; }
        }
        #endregion
    }
}
