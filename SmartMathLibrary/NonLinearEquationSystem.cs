using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a system of non-linear equations f_i(x) = 0.
    /// </summary>
    public class NonLinearEquationSystem
    {
        #region Fields

        private readonly HardMultivariateRealFunction[] equationSystem;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new non-linear equation system from the given functions.
        /// </summary>
        /// <param name="equationSystem">The functions of the equations.</param>
        public NonLinearEquationSystem(HardMultivariateRealFunction[] equationSystem)
        {
            if (equationSystem == null)
                throw new ArgumentNullException("equationSystem");

            this.equationSystem = equationSystem;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the functions of the equations.
        /// </summary>
        public HardMultivariateRealFunction[] EquationSystem
        {
            get { return this.equationSystem; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves every function of the system at the given point.
        /// </summary>
        /// <param name="x">The point to solve at.</param>
        /// <returns>Returns the values of the functions.</returns>
        public GeneralVector SolveAt(GeneralVector x)
        {
            GeneralVector result = new GeneralVector(this.equationSystem.Length);

            for (int i = 0; i < this.equationSystem.Length; i++)
            {
                result[i] = this.equationSystem[i].SolveAt(x);
            }

            return result;
        }

        #endregion
    }
}
