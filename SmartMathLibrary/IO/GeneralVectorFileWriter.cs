using System.IO;

using System.Text;



namespace SmartMathLibrary.IO

{
    /// <summary>

    /// Represents a class for general vector file writing.

    /// </summary>

    public class GeneralVectorFileWriter : AbstractXmlFileWriter

    {

        #region Constructors

        /// <summary>

        /// Creates a new instance of this class with the given output stream and encoding.

        /// </summary>

        /// <param name="stream">The required output stream.</param>

        /// <param name="encoding">The required encoding.</param>

        public GeneralVectorFileWriter(Stream stream, Encoding encoding)

            : base(stream, encoding)

        {

            // Every constructor opens the "Vectors" root element. Close ends it, so the writer has
            // to be closed for the XML to be complete.
            this.writeEngine.WriteStartElement("Vectors");

        }



        /// <summary>

        /// Creates a new instance of this class with the given output name and encoding.

        /// </summary>

        /// <param name="filename">The required output name.</param>

        /// <param name="encoding">The required encoding.</param>

        public GeneralVectorFileWriter(string filename, Encoding encoding)

            : base(filename, encoding)

        {

            this.writeEngine.WriteStartElement("Vectors");

        }



        /// <summary>

        /// Creates a new instance of this class with the given text writer.

        /// </summary>

        /// <param name="textWriter">The required text writer instance.</param>

        public GeneralVectorFileWriter(TextWriter textWriter)

            : base(textWriter)

        {

            this.writeEngine.WriteStartElement("Vectors");

        }
        #endregion



        #region Methods

        /// <summary>

        /// Writes a given general vector to the given stream.

        /// </summary>

        /// <param name="vector">The vector to write.</param>

        public void Write(GeneralVector vector)

        {

            // Each vector becomes one "Vector" element with one "Column" child per component, in
            // index order. For example, (3, 4) gives two Column elements holding "3" and "4".
            this.writeEngine.WriteStartElement("Vector");



            for (int i = 0; i < vector.Count; i++)

            {

                // Each double is written with ToString(), which uses the current culture. The
                // decimal separator therefore depends on the machine's settings.
                this.writeEngine.WriteElementString("Column", vector.GetComponent(i).ToString());

            }



            this.writeEngine.WriteEndElement();

        }
        /// <summary>

        /// Closes the writer and flushes all elements and disposes instances.

        /// </summary>

        public override void Close()

        {

            // The root element is ended before the base class closes the stream. After base.Close,
            // nothing more can be written.
            this.writeEngine.WriteEndElement();

            base.Close();

        }
        #endregion

    }

}
