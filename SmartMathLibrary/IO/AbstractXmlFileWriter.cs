using System.IO;
using System.Text;
using System.Xml;

namespace SmartMathLibrary.IO
{
    /// <summary>
    /// Represents the base of all XML file writers.
    /// </summary>
    public abstract class AbstractXmlFileWriter
    {
        #region Fields

        /// <summary>
        /// The XML writer the subclasses write their elements to.
        /// </summary>
        protected XmlWriter writeEngine;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new writer with the given output stream and encoding.
        /// </summary>
        /// <param name="stream">The required output stream.</param>
        /// <param name="encoding">The required encoding.</param>
        protected AbstractXmlFileWriter(Stream stream, Encoding encoding)
        {
            this.writeEngine = new XmlTextWriter(stream, encoding);
        }

        /// <summary>
        /// Creates a new writer with the given output name and encoding.
        /// </summary>
        /// <param name="filename">The required output name.</param>
        /// <param name="encoding">The required encoding.</param>
        protected AbstractXmlFileWriter(string filename, Encoding encoding)
        {
            this.writeEngine = new XmlTextWriter(filename, encoding);
        }

        /// <summary>
        /// Creates a new writer with the given text writer.
        /// </summary>
        /// <param name="textWriter">The required text writer instance.</param>
        protected AbstractXmlFileWriter(TextWriter textWriter)
        {
            this.writeEngine = new XmlTextWriter(textWriter);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Finishes the output and closes it.
        /// </summary>
        public virtual void Close()
        {
            this.writeEngine.Close();
        }

        #endregion
    }
}
