using System;
using System.Collections.Generic;

namespace SmartMathLibrary
{
	/// <summary>
	/// Decomposes the specified square matrix into an G matrix (givens rotation matrix) a D matrix (diagonal matrix)
	/// and a E matrix (eigenvector matrix).
	/// </summary>
	public class GivensQRDecomposition
	{
			private SquareMatrix sourceMatrix;
			/// <summary>
			/// This is set only by ExecuteDecomposition, and holds true when the iteration limit
			/// was reached.
			/// </summary>
			private bool precisionError;

			/// <summary>
			/// Instantiates an instance of type <see cref="GivensQRDecomposition"/>.
			/// </summary>
			/// <param name="sourceMatrix">
			/// The source <see cref="SquareMatrix"/> of which the decomposition has to be executed.
			/// </param>
			public GivensQRDecomposition (SquareMatrix sourceMatrix)
			{
					this.precisionError = false;
					this.sourceMatrix = sourceMatrix;
			}

			/// <summary>
			/// Gets or sets the source <see cref="SquareMatrix"/> of which the decomposition has to be executed.
			/// </summary>
			/// <value>The new <see cref="SquareMatrix"/> instance.</value>
			/// <returns>
			/// The current <see cref="SquareMatrix"/> the source of which this instance calculates the decomposition.
			/// </returns>
			public SquareMatrix SourceMatrix
			{
					get
					{
							return this.sourceMatrix;
					}
					set
					{
							sourceMatrix = value;
					}
			}

			/// <summary>
			/// True, if a precision error has appeared.
			/// </summary>
			/// <returns>
			/// A <see cref="System.Boolean"/>
			/// </returns>
			public bool PrecisionError
			{
					get
					{
							return this.precisionError;
					}
			}

			/// <summary>
			/// Executes the QR-Decomposition and returns it's <see cref="GivensRotationMatrix"/>'s as an array.
			/// </summary>
			/// <example>
			/// The sample below shows how to do a QR-GivensQRDecomposition.
			/// <code>
			/// using System;
			/// using SmartMathLibrary;
			/// 
			/// class Program 
			/// {
			///      public static void Main(string[] args)
			///      {
			///          SquareMatrix base = new SquareMatrix(3);
			///          
			///          base.SetValueAtPosition(new MatrixPosition(0, 0), 12);
			///          base.SetValueAtPosition(new MatrixPosition(0, 1), -51);
			/// 	        base.SetValueAtPosition(new MatrixPosition(0, 2), 4);
			/// 	        base.SetValueAtPosition(new MatrixPosition(1, 0), 6);
			/// 	        base.SetValueAtPosition(new MatrixPosition(1, 1), 167);
			/// 	        base.SetValueAtPosition(new MatrixPosition(1, 2), -68);
			/// 	        base.SetValueAtPosition(new MatrixPosition(2, 0), -4);
			/// 	        base.SetValueAtPosition(new MatrixPosition(2, 1), 24);
			/// 	        base.SetValueAtPosition(new MatrixPosition(2, 2), -41);
			/// 	        
			/// 	        GivensQRDecomposition decomposition = new GivensQRDecomposition(base);
			/// 	        
			/// 	        GivensRotationMatrix[] matrices = decomposition.ExecuteDecomposition(0.01, 100);
			/// 	    }
			/// }
			/// </code>
			/// </example>
			/// <returns>
			/// Returns a <see cref="GivensRotationMatrix"/>[] array that contains the calculated <see cref="GivensRotationMatrix"/>'s.
			/// </returns>
			public GivensRotationMatrix[] ExecuteDecomposition(double precision, int maxIterations)
			{
					bool proceed = true;
					
					int i=0;
					
					List<GivensRotationMatrix> matrices = new List<GivensRotationMatrix>();
					
					// The source matrix is copied, so it stays unchanged; the rotations are
					// applied to the copy.
					Matrix rotatedMatrix = this.sourceMatrix.Copy();
					
					while(i < maxIterations && proceed)
					{
							// Each sweep goes over every below-diagonal entry, column by column.
							proceed = false;
						
							for(int j=0; j<rotatedMatrix.Columns; j++)
							{
									for(int row=j+1; row<rotatedMatrix.Rows; row++)
									{
											// Entries already within precision of zero are
											// skipped, so no rotation is recorded for them.
											if( Math.Abs(rotatedMatrix.GetValueAtPosition(row, j)) > precision )
											{
											
													GivensRotationMatrix rotation = GivensRotationMatrix.CreateFromMatrix(row, j, ref rotatedMatrix);
													matrices.Add(rotation);
													
													// The rotation is multiplied from the right, and the
													// entry it targets is checked again.
													rotatedMatrix *= rotation;
													
													if( Math.Abs(rotatedMatrix.GetValueAtPosition(row, j)) > precision)
													{
															// Another sweep runs only if a targeted entry is
															// still above precision after its own rotation.
															proceed = true;
													}
											}
									}
							}
							
							i++;
					}
					  
					// The flag tests convergence: a sweep that needed no further rotation clears it.
					if(!proceed)
					{
							this.precisionError = false;
					}
					else
					{
							this.precisionError = true;
					}
					
					// Rotations are returned in the order they were applied.
					return matrices.ToArray();
			}
	}
}
