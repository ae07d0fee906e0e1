using System;

namespace SmartMathLibrary.SystemSolver
{
    /// <summary>
    /// Solves a real linear equation system by successive over-relaxation: Gauss-Seidel sweeps
    /// whose changes are scaled by a fixed relaxation factor.
    /// </summary>
    public class SORLinearSystemSolver
    {
        #region Fields

        private const double RelaxationFactor = 1.1;
        private readonly LinearEquationSystem equationSystem;
        private bool precisionError;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new solver for the given system.
        /// </summary>
        /// <param name="equationSystem">The real linear equation system.</param>
        public SORLinearSystemSolver(LinearEquationSystem equationSystem)
        {
            if (equationSystem == null)
                throw new ArgumentNullException("equationSystem");

            this.equationSystem = equationSystem;
        }

        #endregion

        #region Properties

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
        /// Solves the system from the given start vector.
        /// </summary>
        /// <param name="startValues">The start vector; it stays unchanged.</param>
        /// <param name="maxIterations">The maximum number of sweeps.</param>
        /// <param name="precision">The largest change of a component at which the iteration stops.</param>
        /// <returns>Returns the approximated solution.</returns>
        public GeneralVector SolveLinearSystem(GeneralVector startValues, int maxIterations, double precision)
        {
            if (startValues == null)
                throw new ArgumentNullException("startValues");

            Matrix a = this.equationSystem.CoefficientMatrix;
            GeneralVector b = this.equationSystem.ResultVector;
            GeneralVector x = startValues.Copy();

            for (int k = 0; k < maxIterations; k++)
            {
                double largestChange = 0;

                for (int i = 0; i < x.Count; i++)
                {
                    double sum = b[i];

                    for (int j = 0; j < x.Count; j++)
                    {
                        if (j != i)
                        {
                            sum -= a.GetValueAtPosition(i, j) * x[j];
                        }
                    }

                    double change = RelaxationFactor * (sum / a.GetValueAtPosition(i, i) - x[i]);

                    x[i] += change;
                    largestChange = Math.Max(largestChange, Math.Abs(change));
                }

                if (largestChange <= precision)
                {
                    this.precisionError = false;
                    return x;
                }
            }

            this.precisionError = true;
            return x;
        }

        #endregion
    }
}
