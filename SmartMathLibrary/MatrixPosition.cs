namespace SmartMathLibrary
{
    /// <summary>
    /// Represents the position of an entry in a matrix.
    /// </summary>
    public class MatrixPosition
    {
        #region Fields

        private readonly int row;
        private readonly int column;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new matrix position.
        /// </summary>
        /// <param name="row">The row index.</param>
        /// <param name="column">The column index.</param>
        public MatrixPosition(int row, int column)
        {
            this.row = row;
            this.column = column;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the row index.
        /// </summary>
        public int Row
        {
            get { return this.row; }
        }

        /// <summary>
        /// Gets the column index.
        /// </summary>
        public int Column
        {
            get { return this.column; }
        }

        #endregion
    }
}
