namespace SmartMathLibrary.Blas
{
    /// <summary>
    /// Tells whether a triangular matrix has a unit diagonal.
    /// </summary>
    public enum MatrixDiagonalMode
    {
        /// <summary>
        /// The diagonal entries are read from the matrix.
        /// </summary>
        NonUnitDiagonal,

        /// <summary>
        /// The diagonal entries are taken as one and not read.
        /// </summary>
        UnitDiagonal
    }
}
