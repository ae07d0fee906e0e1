using System;
using SmartMathLibrary.LinearEquationSolvers.Preconditioners;

namespace SmartMathLibrary.LinearEquationSolvers
{
    /// <summary>
    /// Represents the base of all non-stationary iterative linear equation solvers.
    /// </summary>
    public abstract class AbstractNonStationaryIterativeMethod
    {
        #region Fields

        /// <summary>
        /// Is true if the precision of the specified algorithm wasn't enough.
        /// </summary>
        protected bool precisionError;

        /// <summary>
        /// The number of needed iterations to terminate the approximation.
        /// </summary>
        protected int neededIterations;

        /// <summary>
        /// The relative error of the last approximation.
        /// </summary>
        protected double relativeError;

        private readonly LinearEquationSystem equationSystem;
        private readonly IPreconditioner preconditioner;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new solver for the system A * x = b.
        /// </summary>
        /// <param name="coefficientMatrix">The coefficient matrix of the linear equation system.</param>
        /// <param name="resultVector">The constant result vector of the linear equation system.</param>
        /// <param name="preconditioner">The preconditioner which should be used, or null for no preconditioner.</param>
        protected AbstractNonStationaryIterativeMethod(Matrix coefficientMatrix, GeneralVector resultVector, IPreconditioner preconditioner)
            : this(new LinearEquationSystem(coefficientMatrix, resultVector), preconditioner)
        {
        }

        /// <summary>
        /// Initializes a new solver for the given linear equation system.
        /// </summary>
        /// <param name="equationSystem">The linear equation system.</param>
        /// <param name="preconditioner">The preconditioner which should be used, or null for no preconditioner.</param>
        protected AbstractNonStationaryIterativeMethod(LinearEquationSystem equationSystem, IPreconditioner preconditioner)
        {
            if (equationSystem == null)
                throw new ArgumentNullException("equationSystem");

            this.equationSystem = equationSystem;
            this.preconditioner = preconditioner ?? new IdentityPreconditioner(equationSystem.CoefficientMatrix.Rows);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the coefficient matrix of the linear equation system.
        /// </summary>
        public Matrix CoefficientMatrix
        {
            get { return this.equationSystem.CoefficientMatrix; }
        }

        /// <summary>
        /// Gets the constant result vector of the linear equation system.
        /// </summary>
        public GeneralVector ResultVector
        {
            get { return this.equationSystem.ResultVector; }
        }

        /// <summary>
        /// Gets the preconditioner in use.
        /// </summary>
        public IPreconditioner Preconditioner
        {
            get { return this.preconditioner; }
        }

        /// <summary>
        /// Is true if the precision of the specified algorithm wasn't enough.
        /// </summary>
        public bool PrecisionError
        {
            get { return this.precisionError; }
        }

        /// <summary>
        /// Gets the number of needed iterations to terminate the approximation.
        /// </summary>
        public int NeededIterations
        {
            get { return this.neededIterations; }
        }

        /// <summary>
        /// Gets the relative error of the last approximation.
        /// </summary>
        public double RelativeError
        {
            get { return this.relativeError; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves the linear equation system iteratively.
        /// </summary>
        /// <param name="startValues">The start vector of the iteration.</param>
        /// <param name="iterations">The maximum number of iterations.</param>
        /// <param name="precision">The relative residual to reach.</param>
        /// <returns>Returns the approximated solution.</returns>
        public abstract GeneralVector SolveLinearSystem(GeneralVector startValues, int iterations, double precision);

        #endregion
    }
}
