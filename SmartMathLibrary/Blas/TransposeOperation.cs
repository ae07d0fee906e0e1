namespace SmartMathLibrary.Blas
{
    /// <summary>
    /// The operation applied to a matrix before it is used.
    /// </summary>
    public enum TransposeOperation
    {
        /// <summary>
        /// The matrix is used as it is.
        /// </summary>
        None,

        /// <summary>
        /// The matrix is transposed.
        /// </summary>
        Transpose,

        /// <summary>
        /// The matrix is conjugated; for real matrices the same as None.
        /// </summary>
        Conjugate,

        /// <summary>
        /// The matrix is conjugated and transposed; for real matrices the same as Transpose.
        /// </summary>
        ConjugateTranspose
    }
}
