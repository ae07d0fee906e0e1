namespace SmartMathLibrary
{
    /// <summary>
    /// Represents an identity matrix.
    /// </summary>
    public class IdentityMatrix : SquareMatrix
    {
        #region Constructors

        /// <summary>
        /// Creates a new identity matrix with ones on the diagonal.
        /// </summary>
        /// <param name="dimension">The number of rows and columns.</param>
        public IdentityMatrix(int dimension)
            : base(dimension)
        {
            for (int i = 0; i < dimension; i++)
            {
                this.SetValueAtPosition(i, i, 1);
            }
        }

        #endregion
    }
}
