using System;
using System.IO;
using System.Text;

namespace SmartMathLibrary.IO
{
		/// <summary>
		/// Writes sets of <see cref="ComplexMatrix"/> instances to XML files.
		/// </summary>
		/// <example>
		/// The following code creates a matrix and writes it to an XML file.
		/// <code>
		/// using System;
		/// using System.Text;
		/// using System.Collections.Generic;
		/// using SmartMathLibrary;
		/// using SmartMathLibrary.IO;
		/// 
		/// class MainClass
		/// {
		/// 		public static void Main(string[] args)
		/// 		{
		/// 				ComplexNumber c1 = new ComplexNumber(1, 2);
		/// 				ComplexNumber c2 = new ComplexNumber(0, 0);
		/// 				ComplexNumber c3 = new ComplexNumber(9, 9);
		/// 				ComplexNumber c4 = new ComplexNumber(4, 5);
		/// 				ComplexNumber c5 = new ComplexNumber(8, 10);
		/// 				ComplexNumber c6 = new ComplexNumber(2, 3);
		/// 		
		/// 				ComplexMatrix matrix = new ComplexMatrix(3, 2);
		/// 				matrix.SetValueAtPosition(new MatrixPosition(0, 0), c1);
		/// 				matrix.SetValueAtPosition(new MatrixPosition(0, 1), c2);
		/// 				matrix.SetValueAtPosition(new MatrixPosition(1, 0), c3);
		/// 				matrix.SetValueAtPosition(new MatrixPosition(1, 1), c4);
		/// 				matrix.SetValueAtPosition(new MatrixPosition(2, 0), c5);
		/// 				matrix.SetValueAtPosition(new MatrixPosition(2, 1), c6);
		/// 				
		/// 				ComplexMatrixFileWriter writer = new ComplexMatrixFileWriter("../../UnitTests/ComplexMatrices.xml", Encoding.UTF8);
		/// 				writer.Write(matrix);
		/// 				writer.Close();
		/// 		}
		/// }
		/// </code>
		/// </example>
		public class ComplexMatrixFileWriter : AbstractXmlFileWriter
		{
				/// <summary>
				/// Instantiates an <see cref="ComplexMatrixFileWriter"/> that is connected with the specified
				/// stream and uses the specified encoding.
				/// </summary>
				/// <param name="stream">
				/// The <see cref="Stream"/> instance that is connected to the XML output.
				/// </param>
				/// <param name="encoding">
				/// The charset <see cref="Encoding"/> that has to be used for encoding.
				/// </param>
				public ComplexMatrixFileWriter (Stream stream, Encoding encoding) : base (stream, encoding)
				{
						 // The root element opens here and stays open across every Write call;
						 // Close ends it.
						 this.writeEngine.WriteStartElement("ComplexMatrices");
				}

				/// <summary>
				/// Instantiates an <see cref="ComplexMatrixFileWriter"/> that writes to the specified file and
				/// uses the specified encoding.
				/// </summary>
				/// <param name="filename">
				/// The name of the file to write to.
				/// </param>
				/// <param name="encoding">
				/// The charset <see cref="Encoding"/> that has to be used for encoding.
				/// </param>
				public ComplexMatrixFileWriter (String filename, Encoding encoding) : base (filename, encoding)
				{
						 // Same root element as the stream constructor; Close must be called or
						 // the root stays unterminated.
						 this.writeEngine.WriteStartElement("ComplexMatrices");
				}

				/// <summary>
				/// Instantiates an <see cref="ComplexMatrixFileWriter"/> that uses the specified
				/// <see cref="TextWriter"/>.
				/// </summary>
				/// <param name="textWriter">
				/// The <see cref="TextWriter"/> instance that is connected to the XML output.
				/// </param>
				public ComplexMatrixFileWriter (TextWriter textWriter) : base (textWriter)
				{
						 // Same root element as the other constructors.
						 this.writeEngine.WriteStartElement("ComplexMatrices");
				}

				/// <summary>
				/// Starts a new XML-element and writes the specified input to it, that has to be
				/// an <see cref="ComplexMatrix"/> instance.
				/// </summary>
				/// <param name="matrix">
				/// The <see cref="ComplexMatrix"/> instance that has to be partioned into a XML file.
				/// </param>
				public void Write(ComplexMatrix matrix) 
				{
						// Each matrix becomes one ComplexMatrix element holding Row elements, with
						// one Column per entry. Every start element below is paired with an end
						// element in the same loop level.
						this.writeEngine.WriteStartElement("ComplexMatrix");

						for (int i = 0; i < matrix.Rows; i++) 
						{ 
								this.writeEngine.WriteStartElement("Row");

								for (int j = 0; j < matrix.Columns; j++) 
								{ 
										this.writeEngine.WriteStartElement("Column");
										// ToString uses the current culture, so the decimal
										// separator in the file follows the thread's culture.
										this.writeEngine.WriteElementString("RealNumberPart", 
										matrix.GetValueAtPosition(new MatrixPosition(i, j)).RealNumberPart.ToString ());

										this.writeEngine.WriteElementString("ImaginaryNumberPart", 
										matrix.GetValueAtPosition(new MatrixPosition (i, j)).ImaginaryNumberPart.ToString ());
										this.writeEngine.WriteEndElement();
								}

								this.writeEngine.WriteEndElement();
						}

						this.writeEngine.WriteEndElement();
				}

				/// <summary>
				/// Closes the current <see cref="ComplexMatrixFileWriter"/>.
				/// </summary>
				public override void Close()
				{
						// This closes the ComplexMatrices root before the base class releases the
						// output. Reversing the order would write to a closed writer.
						this.writeEngine.WriteEndElement();
						base.Close();
				}
		}
}
