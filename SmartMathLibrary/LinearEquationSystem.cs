namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a linear equation system A * x = b.
    /// </summary>
    public class LinearEquationSystem
    {
        #region Fields

        private Matrix coefficientMatrix;
        private GeneralVector resultVector;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new linear equation system.
        /// </summary>
        /// <param name="coefficientMatrix">The coefficient matrix A.</param>
        /// <param name="resultVector">The result vector b.</param>
        public LinearEquationSystem(Matrix coefficientMatrix, GeneralVector resultVector)
        {
            this.coefficientMatrix = coefficientMatrix;
            this.resultVector = resultVector;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the coefficient matrix.
        /// </summary>
        public Matrix CoefficientMatrix
        {
            get { return this.coefficientMatrix; }
            set { this.coefficientMatrix = value; }
        }

        /// <summary>
        /// Gets or sets the result vector.
        /// </summary>
        public GeneralVector ResultVector
        {
            get { return this.resultVector; }
            set { this.resultVector = value; }
        }

        #endregion
    }
}
