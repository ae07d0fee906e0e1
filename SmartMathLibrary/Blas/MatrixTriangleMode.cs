namespace SmartMathLibrary.Blas
{
    /// <summary>
    /// The triangle of a matrix that is referenced.
    /// </summary>
    public enum MatrixTriangleMode
    {
        /// <summary>
        /// The upper triangle.
        /// </summary>
        Upper,

        /// <summary>
        /// The lower triangle.
        /// </summary>
        Lower
    }
}
