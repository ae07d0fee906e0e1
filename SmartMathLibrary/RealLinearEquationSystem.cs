namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a real linear equation system A * x = b; the same as
    /// <see cref="LinearEquationSystem"/>.
    /// </summary>
    public class RealLinearEquationSystem : LinearEquationSystem
    {
        #region Constructors

        /// <summary>
        /// Creates a new real linear equation system.
        /// </summary>
        /// <param name="coefficientMatrix">The coefficient matrix A.</param>
        /// <param name="resultVector">The result vector b.</param>
        public RealLinearEquationSystem(Matrix coefficientMatrix, GeneralVector resultVector)
            : base(coefficientMatrix, resultVector)
        {
        }

        #endregion
    }
}
