using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a real matrix.
    /// </summary>
    public class Matrix
    {
        #region Fields

        private readonly double[,] matrixData;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new matrix with all entries zero.
        /// </summary>
        /// <param name="rows">The number of rows.</param>
        /// <param name="columns">The number of columns.</param>
        public Matrix(int rows, int columns)
        {
            this.matrixData = new double[rows, columns];
        }

        /// <summary>
        /// Creates a new matrix from a copy of the given values.
        /// </summary>
        /// <param name="values">The entries of the matrix.</param>
        public Matrix(double[,] values)
        {
            if (values == null)
                throw new ArgumentNullException("values");

            this.matrixData = (double[,])values.Clone();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number of rows.
        /// </summary>
        public int Rows
        {
            get { return this.matrixData.GetLength(0); }
        }

        /// <summary>
        /// Gets the number of columns.
        /// </summary>
        public int Columns
        {
            get { return this.matrixData.GetLength(1); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the entry at the given position.
        /// </summary>
        /// <param name="row">The row index.</param>
        /// <param name="column">The column index.</param>
        /// <returns>Returns the entry.</returns>
        public double GetValueAtPosition(int row, int column)
        {
            return this.matrixData[row, column];
        }

        /// <summary>
        /// Gets the entry at the given position.
        /// </summary>
        /// <param name="position">The position of the entry.</param>
        /// <returns>Returns the entry.</returns>
        public double GetValueAtPosition(MatrixPosition position)
        {
            return this.matrixData[position.Row, position.Column];
        }

        /// <summary>
        /// Sets the entry at the given position.
        /// </summary>
        /// <param name="row">The row index.</param>
        /// <param name="column">The column index.</param>
        /// <param name="value">The new value.</param>
        public void SetValueAtPosition(int row, int column, double value)
        {
            this.matrixData[row, column] = value;
        }

        /// <summary>
        /// Sets the entry at the given position.
        /// </summary>
        /// <param name="position">The position of the entry.</param>
        /// <param name="value">The new value.</param>
        public void SetValueAtPosition(MatrixPosition position, double value)
        {
            this.matrixData[position.Row, position.Column] = value;
        }

        /// <summary>
        /// Creates an independent copy of the matrix.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public Matrix Copy()
        {
            return new Matrix(this.matrixData);
        }

        /// <summary>
        /// Joins two matrices with the same number of rows side by side: the columns of a, then
        /// the columns of b.
        /// </summary>
        /// <param name="a">The left matrix.</param>
        /// <param name="b">The right matrix.</param>
        /// <returns>Returns the joined matrix.</returns>
        public static Matrix UnionMatricesVertical(Matrix a, Matrix b)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");
            if (a.Rows != b.Rows)
                throw new ArgumentException("The matrices have to have the same number of rows.");

            Matrix result = new Matrix(a.Rows, a.Columns + b.Columns);

            for (int i = 0; i < a.Rows; i++)
            {
                for (int j = 0; j < a.Columns; j++)
                {
                    result.matrixData[i, j] = a.matrixData[i, j];
                }

                for (int j = 0; j < b.Columns; j++)
                {
                    result.matrixData[i, a.Columns + j] = b.matrixData[i, j];
                }
            }

            return result;
        }

        /// <summary>
        /// Appends the identity matrix to the right of the given matrix.
        /// </summary>
        /// <param name="matrix">The matrix to extend.</param>
        /// <returns>Returns the matrix [matrix | I].</returns>
        public static Matrix AppendIdentityMatrix(Matrix matrix)
        {
            if (matrix == null)
                throw new ArgumentNullException("matrix");

            return UnionMatricesVertical(matrix, new IdentityMatrix(matrix.Rows));
        }

        /// <summary>
        /// Solves the linear system held by this augmented matrix [A | b] by Gaussian elimination
        /// with row pivoting. The matrix is changed in place.
        /// </summary>
        /// <returns>Returns the solution vector x of A * x = b.</returns>
        public double[] SolveLinearSystem()
        {
            this.CreateUpperTriangularMatrix();
            this.CreateDiagonalMatrix();
            this.CreateIdentityMatrix();

            double[] result = new double[this.Rows];

            for (int i = 0; i < this.Rows; i++)
            {
                result[i] = this.matrixData[i, this.Columns - 1];
            }

            return result;
        }

        /// <summary>
        /// Eliminates all entries below the diagonal by whole-row operations, swapping in the row
        /// with the largest pivot of each column.
        /// </summary>
        public void CreateUpperTriangularMatrix()
        {
            int n = Math.Min(this.Rows, this.Columns);

            for (int k = 0; k < n; k++)
            {
                int pivotRow = k;

                for (int i = k + 1; i < this.Rows; i++)
                {
                    if (Math.Abs(this.matrixData[i, k]) > Math.Abs(this.matrixData[pivotRow, k]))
                    {
                        pivotRow = i;
                    }
                }

                if (this.matrixData[pivotRow, k] == 0)
                {
                    throw new InvalidOperationException("The matrix is singular.");
                }

                this.SwapRows(k, pivotRow);

                for (int i = k + 1; i < this.Rows; i++)
                {
                    this.SubtractRow(i, k, this.matrixData[i, k] / this.matrixData[k, k]);
                }
            }
        }

        /// <summary>
        /// Eliminates all entries above the diagonal of an upper triangular matrix by whole-row
        /// operations.
        /// </summary>
        public void CreateDiagonalMatrix()
        {
            int n = Math.Min(this.Rows, this.Columns);

            for (int k = n - 1; k > 0; k--)
            {
                for (int i = 0; i < k; i++)
                {
                    this.SubtractRow(i, k, this.matrixData[i, k] / this.matrixData[k, k]);
                }
            }
        }

        /// <summary>
        /// Divides each row by its diagonal entry, so the diagonal becomes one.
        /// </summary>
        public void CreateIdentityMatrix()
        {
            int n = Math.Min(this.Rows, this.Columns);

            for (int i = 0; i < n; i++)
            {
                double divisor = this.matrixData[i, i];

                for (int j = 0; j < this.Columns; j++)
                {
                    this.matrixData[i, j] /= divisor;
                }
            }
        }

        private void SwapRows(int a, int b)
        {
            for (int j = 0; j < this.Columns; j++)
            {
                double temp = this.matrixData[a, j];

                this.matrixData[a, j] = this.matrixData[b, j];
                this.matrixData[b, j] = temp;
            }
        }

        private void SubtractRow(int target, int source, double factor)
        {
            for (int j = 0; j < this.Columns; j++)
            {
                this.matrixData[target, j] -= factor * this.matrixData[source, j];
            }
        }

        #endregion

        #region Static Operation

        /// <summary>
        /// Multiplies two matrices.
        /// </summary>
        public static Matrix operator *(Matrix a, Matrix b)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");
            if (a.Columns != b.Rows)
                throw new ArgumentException("The number of columns of a has to match the number of rows of b.");

            Matrix result = new Matrix(a.Rows, b.Columns);

            for (int i = 0; i < a.Rows; i++)
            {
                for (int j = 0; j < b.Columns; j++)
                {
                    double sum = 0;

                    for (int k = 0; k < a.Columns; k++)
                    {
                        sum += a.matrixData[i, k] * b.matrixData[k, j];
                    }

                    result.matrixData[i, j] = sum;
                }
            }

            return result;
        }

        /// <summary>
        /// Multiplies a matrix with a vector.
        /// </summary>
        public static GeneralVector operator *(Matrix a, GeneralVector b)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");

            Matrix product = a * b.ToMatrix();
            GeneralVector result = new GeneralVector(a.Rows);

            for (int i = 0; i < a.Rows; i++)
            {
                result[i] = product.matrixData[i, 0];
            }

            return result;
        }

        #endregion
    }
}
