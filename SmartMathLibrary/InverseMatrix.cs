using System;

namespace SmartMathLibrary
{
  /// <summary>
  /// Represents a matrix that can be used as an inverse matrix. I think that it already contains all the methods an inverse matrix is supposed to have e.g.
  /// calculating the product.
  /// </summary>
  /// <example>
  /// The following sample code shows how an inverse matrix can be created from a normal <see cref="Matrix"/>.
  /// <code>
  /// using System;
  /// using System.Collections.Generic;
  /// using SmartMathLibrary;
  /// 
  /// public class Program
  /// {
  /// 		public static void Main(string[] args)
  /// 		{
  /// 				Matrix someMatrix = new Matrix(3, 3);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(0, 0), 0);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(0, 1), 1);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(0, 2), 2);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(1, 0), 3);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(1, 1), 4);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(1, 2), 5);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(2, 0), 1);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(2, 1), 0);
  /// 				someMatrix.SetValueAtPosition(new MatrixPosition(2, 2), 7);
  ///       
  /// 				InverseMatrix inv = InverseMatrix.FromMatrix(someMatrix);  
  /// 		}
  /// }
  /// </code>
  /// </example>
  public class InverseMatrix : Matrix, IInverseMatrix 
  {
  /// <summary>
  /// Instantiates an <see cref="InverseMatrix"/> with the specified dimension. It is recommended to use the static method <see cref="InverseMatrix.FromMatrix"/> to create one.
  /// </summary>
  /// <param name="dimension">
  /// The dimension of the inverse matrix.
  /// </param>
  /// <seealso cref="InverseMatrix.FromMatrix"/>
  public InverseMatrix(int dimension) : base(dimension, dimension)
    {
    }
    
    /// <summary>
  /// Copy constructor.
    /// </summary>
  /// <param name="matrix">
  /// The matrix representing the inverse matrix that has to be copied.
    /// </param>
    public InverseMatrix(InverseMatrix matrix) : base(matrix.Rows, matrix.Columns)
    {
      // Rows and Columns were already read in the base constructor call, so a null argument fails
      // there before this check runs.
      if(matrix==null) throw new System.ArgumentNullException("matrix");

      for(int i=0;i<this.Rows;i++)
      {
        for(int j=0;j<this.Columns;j++)
        {
          this.SetValueAtPosition(new MatrixPosition(i,j),matrix.GetValueAtPosition(new MatrixPosition(i,j)));
        }
      }
    }
    
    /// <summary>
  /// Calculates the inverse matrix for the specified square <see cref="Matrix"/> and returns that matrix.
    /// </summary>
  /// <param name="matrix">
  /// The matrix of which the inverse matrix has to be found.
    /// </param>
    /// <returns>
  /// Returns the inverse matrix.
    /// </returns>
    public static InverseMatrix FromMatrix(Matrix matrix)
    {
      // The null check comes first, because the square check below reads Rows.
      if(matrix==null) throw new System.ArgumentNullException("matrix");
      if(matrix.Rows != matrix.Columns) throw new System.ArgumentException("The specified matrix has to be a square matrix.");
      
      Matrix workingMatrix = Matrix.AppendIdentityMatrix(matrix);
  
      // The result is n x n, because the augmented matrix has n rows.
      InverseMatrix retMatrix = new InverseMatrix(workingMatrix.Rows);
  
      // These three steps must run in this order: eliminate below the diagonal, then above it,
      // then scale the rows so the diagonal becomes 1.
      workingMatrix.CreateUpperTriangularMatrix();
      workingMatrix.CreateDiagonalMatrix();
      workingMatrix.CreateIdentityMatrix();
      
      for(int i=0;i<workingMatrix.Rows;i++)
      {
        // Only the right half, columns n to 2n-1, is copied, shifted left by n.
        for(int j=workingMatrix.Rows;j<workingMatrix.Columns;j++)
        {
          retMatrix.SetValueAtPosition(new MatrixPosition(i,j-workingMatrix.Rows),workingMatrix.GetValueAtPosition(new MatrixPosition(i,j)));
        }
      }
      
      return retMatrix;
    }
  }
}
