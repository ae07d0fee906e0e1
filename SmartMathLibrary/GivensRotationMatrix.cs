using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a Givens rotation matrix.
    /// </summary>
    public class GivensRotationMatrix : Matrix
    {
        #region Constructors

        /// <summary>
        /// Creates a new rotation matrix as an identity matrix of the given dimension.
        /// </summary>
        /// <param name="dimension">The number of rows and columns.</param>
        private GivensRotationMatrix(int dimension)
            : base(dimension, dimension)
        {
            for (int i = 0; i < dimension; i++)
            {
                this.SetValueAtPosition(i, i, 1);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates the rotation G that zeroes the entry (row, column) of the given matrix and
        /// applies its transpose to the matrix from the left.
        /// </summary>
        /// <param name="row">The row of the entry to zero.</param>
        /// <param name="column">The column of the entry to zero.</param>
        /// <param name="matrix">The matrix, changed in place into G' * matrix.</param>
        /// <returns>Returns the rotation matrix G.</returns>
        public static GivensRotationMatrix CreateFromMatrix(int row, int column, ref Matrix matrix)
        {
            if (matrix == null)
                throw new ArgumentNullException("matrix");

            double a = matrix.GetValueAtPosition(column, column);
            double b = matrix.GetValueAtPosition(row, column);
            double r = Math.Sqrt(a * a + b * b);
            double c = a / r;
            double s = b / r;
            GivensRotationMatrix result = new GivensRotationMatrix(matrix.Rows);

            result.SetValueAtPosition(column, column, c);
            result.SetValueAtPosition(row, row, c);
            result.SetValueAtPosition(row, column, s);
            result.SetValueAtPosition(column, row, -s);

            // G' * matrix changes only the rows column and row, so they are rotated in place.
            for (int j = 0; j < matrix.Columns; j++)
            {
                double upper = matrix.GetValueAtPosition(column, j);
                double lower = matrix.GetValueAtPosition(row, j);

                matrix.SetValueAtPosition(column, j, c * upper + s * lower);
                matrix.SetValueAtPosition(row, j, c * lower - s * upper);
            }

            return result;
        }

        #endregion
    }
}
