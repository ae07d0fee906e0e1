namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a matrix with as many rows as columns.
    /// </summary>
    public class SquareMatrix : Matrix
    {
        #region Constructors

        /// <summary>
        /// Creates a new square matrix with all entries zero.
        /// </summary>
        /// <param name="dimension">The number of rows and columns.</param>
        public SquareMatrix(int dimension)
            : base(dimension, dimension)
        {
        }

        #endregion
    }
}
