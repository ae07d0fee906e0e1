namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a complex linear equation system A * x = b.
    /// </summary>
    public class ComplexLinearEquationSystem
    {
        #region Fields

        private readonly ComplexMatrix coefficientMatrix;
        private readonly GeneralComplexVector resultVector;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new complex linear equation system.
        /// </summary>
        /// <param name="coefficientMatrix">The coefficient matrix A.</param>
        /// <param name="resultVector">The result vector b.</param>
        public ComplexLinearEquationSystem(ComplexMatrix coefficientMatrix, GeneralComplexVector resultVector)
        {
            this.coefficientMatrix = coefficientMatrix;
            this.resultVector = resultVector;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the coefficient matrix.
        /// </summary>
        public ComplexMatrix CoefficientMatrix
        {
            get { return this.coefficientMatrix; }
        }

        /// <summary>
        /// Gets the result vector.
        /// </summary>
        public GeneralComplexVector ResultVector
        {
            get { return this.resultVector; }
        }

        #endregion
    }
}
