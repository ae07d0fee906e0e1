namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a complex matrix.
    /// </summary>
    public class ComplexMatrix
    {
        #region Fields

        private readonly ComplexNumber[,] matrixData;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new complex matrix with all entries zero.
        /// </summary>
        /// <param name="rows">The number of rows.</param>
        /// <param name="columns">The number of columns.</param>
        public ComplexMatrix(int rows, int columns)
        {
            this.matrixData = new ComplexNumber[rows, columns];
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
        public ComplexNumber GetValueAtPosition(int row, int column)
        {
            return this.matrixData[row, column];
        }

        /// <summary>
        /// Gets the entry at the given position.
        /// </summary>
        /// <param name="position">The position of the entry.</param>
        /// <returns>Returns the entry.</returns>
        public ComplexNumber GetValueAtPosition(MatrixPosition position)
        {
            return this.matrixData[position.Row, position.Column];
        }

        /// <summary>
        /// Sets the entry at the given position.
        /// </summary>
        /// <param name="row">The row index.</param>
        /// <param name="column">The column index.</param>
        /// <param name="value">The new value.</param>
        public void SetValueAtPosition(int row, int column, ComplexNumber value)
        {
            this.matrixData[row, column] = value;
        }

        /// <summary>
        /// Sets the entry at the given position.
        /// </summary>
        /// <param name="position">The position of the entry.</param>
        /// <param name="value">The new value.</param>
        public void SetValueAtPosition(MatrixPosition position, ComplexNumber value)
        {
            this.matrixData[position.Row, position.Column] = value;
        }

        #endregion
    }
}
