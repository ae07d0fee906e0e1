using System;

namespace SmartMathLibrary.SystemSolver
{
    /// <summary>
    /// Represents the base of all complex non-linear equation system solvers.
    /// </summary>
    public abstract class AbstractComplexNonLinearSystemSolver
    {
        #region Fields

        /// <summary>
        /// The number of needed iterations to terminate the approximation.
        /// </summary>
        protected int neededIterations;

        /// <summary>
        /// Is true if the precision of the specified algorithm wasn't enough.
        /// </summary>
        protected bool precisionError;

        private readonly ComplexNonLinearEquationSystem equationSystem;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new solver for the given equation system.
        /// </summary>
        /// <param name="equationSystem">The equation system to solve.</param>
        protected AbstractComplexNonLinearSystemSolver(ComplexNonLinearEquationSystem equationSystem)
        {
            if (equationSystem == null)
                throw new ArgumentNullException("equationSystem");

            this.equationSystem = equationSystem;
        }

        /// <summary>
        /// Initializes a new solver for the system of the given functions.
        /// </summary>
        /// <param name="equationSystemFunctions">The functions of the equations.</param>
        protected AbstractComplexNonLinearSystemSolver(HardMultivariateComplexFunction[] equationSystemFunctions)
            : this(new ComplexNonLinearEquationSystem(equationSystemFunctions))
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the equation system to solve.
        /// </summary>
        public ComplexNonLinearEquationSystem EquationSystem
        {
            get { return this.equationSystem; }
        }

        /// <summary>
        /// Gets the number of needed iterations to terminate the approximation.
        /// </summary>
        public int NeededIterations
        {
            get { return this.neededIterations; }
        }

        /// <summary>
        /// Is true if the precision of the specified algorithm wasn't enough.
        /// </summary>
        public bool PrecisionError
        {
            get { return this.precisionError; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves the non-linear equation system iteratively.
        /// </summary>
        /// <param name="startValues">The start vector of the iteration.</param>
        /// <param name="iterations">The maximum number of iterations.</param>
        /// <param name="precision">The precision to reach.</param>
        /// <returns>Returns the approximated solution.</returns>
        public abstract GeneralComplexVector SolveNonLinearSystem(GeneralComplexVector startValues, int iterations, double precision);

        #endregion
    }
}
