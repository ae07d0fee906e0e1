using System;

namespace SmartMathLibrary.SystemSolver
{
    /// <summary>
    /// Represents the base of all splitting methods for complex linear equation systems.
    /// </summary>
    public abstract class AbstractComplexSplittingMethod
    {
        #region Fields

        private readonly ComplexMatrix coefficientMatrix;
        private readonly GeneralComplexVector resultVector;
        private bool precisionError;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new solver for the system A * x = b.
        /// </summary>
        /// <param name="coefficientMatrix">The coefficient matrix of the system.</param>
        /// <param name="resultVector">The result vector of the system.</param>
        protected AbstractComplexSplittingMethod(ComplexMatrix coefficientMatrix, GeneralComplexVector resultVector)
        {
            if (coefficientMatrix == null)
                throw new ArgumentNullException("coefficientMatrix");
            if (resultVector == null)
                throw new ArgumentNullException("resultVector");

            this.coefficientMatrix = coefficientMatrix;
            this.resultVector = resultVector;
        }

        /// <summary>
        /// Initializes a new solver for the given system.
        /// </summary>
        /// <param name="equationSystem">The complex linear equation system.</param>
        protected AbstractComplexSplittingMethod(ComplexLinearEquationSystem equationSystem)
            : this(equationSystem.CoefficientMatrix, equationSystem.ResultVector)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the coefficient matrix of the system.
        /// </summary>
        public ComplexMatrix CoefficientMatrix
        {
            get { return this.coefficientMatrix; }
        }

        /// <summary>
        /// Gets the result vector of the system.
        /// </summary>
        public GeneralComplexVector ResultVector
        {
            get { return this.resultVector; }
        }

        /// <summary>
        /// Is true if the precision of the last solve wasn't reached.
        /// </summary>
        public bool PrecisionError
        {
            get { return this.precisionError; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves the system from a zero start vector with the default limits.
        /// </summary>
        /// <returns>Returns the approximated solution.</returns>
        public abstract GeneralComplexVector SolveLinearSystem();

        /// <summary>
        /// Solves the system from the given start vector with the default limits.
        /// </summary>
        /// <param name="startValues">The start vector.</param>
        /// <returns>Returns the approximated solution.</returns>
        public abstract GeneralComplexVector SolveLinearSystem(GeneralComplexVector startValues);

        /// <summary>
        /// Solves the system from the given start vector with at most the given iterations.
        /// </summary>
        /// <param name="startValues">The start vector.</param>
        /// <param name="maxIterations">The maximum number of iterations.</param>
        /// <returns>Returns the approximated solution.</returns>
        public abstract GeneralComplexVector SolveLinearSystem(GeneralComplexVector startValues, int maxIterations);

        /// <summary>
        /// Solves the system from the given start vector with the given limits.
        /// </summary>
        /// <param name="startValues">The start vector.</param>
        /// <param name="maxIterations">The maximum number of iterations.</param>
        /// <param name="precision">The largest change of a component at which the iteration stops.</param>
        /// <returns>Returns the approximated solution.</returns>
        public abstract GeneralComplexVector SolveLinearSystem(GeneralComplexVector startValues, int maxIterations, double precision);

        /// <summary>
        /// Sets whether the precision of the last solve wasn't reached.
        /// </summary>
        /// <param name="precisionError">True if the precision wasn't reached.</param>
        protected void SetPrecisionError(bool precisionError)
        {
            this.precisionError = precisionError;
        }

        /// <summary>
        /// Joins a real vector whose first half holds the real parts and whose second half holds
        /// the imaginary parts into a complex vector.
        /// </summary>
        /// <param name="vector">The real vector of even length.</param>
        /// <returns>Returns the complex vector of half the length.</returns>
        public static GeneralComplexVector AmalgamateComplexVector(GeneralVector vector)
        {
            if (vector == null)
                throw new ArgumentNullException("vector");

            int n = vector.Count / 2;
            GeneralComplexVector result = new GeneralComplexVector(n);

            for (int i = 0; i < n; i++)
            {
                result[i] = new ComplexNumber(vector[i], vector[i + n]);
            }

            return result;
        }

        #endregion
    }
}
