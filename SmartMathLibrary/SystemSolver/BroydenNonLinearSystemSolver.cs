using System;



namespace SmartMathLibrary.SystemSolver

{

    /// <summary>

    /// Represents a Broyden's quasi-Newton method to solve non-linear systems.

    /// </summary>

    public class BroydenNonLinearSystemSolver : AbstractRealNonLinearSystemSolver

    {

        #region Constructors

        /// <summary>

        /// Creates a new instance of this interface.

        /// </summary>

        /// <param name="equationSystem">A linear equation system.</param>

        public BroydenNonLinearSystemSolver(NonLinearEquationSystem equationSystem)

            : base(equationSystem)

        {

        }

        #endregion



        #region Initialize Methods

        /// <summary>

        /// Creates a new instance of this interface.

        /// </summary>

        /// <param name="equationSystemFunctions">A nonl-linear equation system array.</param>

        public BroydenNonLinearSystemSolver(HardMultivariateRealFunction[] equationSystemFunctions)

            : base(equationSystemFunctions)

        {

        }

        #endregion



        #region Methods

        /// <summary>

        /// Solves the non-linear equation system by the given start values, iterations and precision.

        /// </summary>

        /// <param name="startValues">The start values vector.</param>

        /// <param name="iterations">The number of iterations.</param>

        /// <param name="precision">The precision for the method.</param>

        /// <returns>Returns a vector that represents the solution of the system.</returns>

        public override GeneralVector SolveNonLinearSystem(GeneralVector startValues, int iterations, double precision)

        {

            if (startValues == null)

                throw new ArgumentNullException("startValues");

            // The start vector must have one component per equation. A system also needs at least
            // two equations.
            if (startValues.Count != this.EquationSystem.EquationSystem.Length)

                throw new ArgumentException("The number of components in the start vector has to be even with the number of equations.");

            if (this.EquationSystem.EquationSystem.Length < 2)

                throw new ArgumentException("The system of equation has to have to contain a minimum number of two equations.");



            int n = 0;

            GeneralVector xIterator = startValues.Copy();

            // The Jacobian approximation starts as the identity matrix. It is refined after every
            // step.
            Matrix a = new IdentityMatrix(this.EquationSystem.EquationSystem.Length);



            GeneralVector s = new GeneralVector(this.EquationSystem.EquationSystem.Length);



            for (; n < iterations; n++)

            {

                double sOverall = 0.0;

                GeneralVector F_x_k = this.EquationSystem.SolveAt(xIterator);

                // Each step solves a · δ = F(x_k) for the correction δ.
                GaussLinearSystemSolver gaussSolver = new GaussLinearSystemSolver(a, F_x_k);

                GeneralVector solution = gaussSolver.SolveLinearSystem();



                for (int i = 0; i < this.EquationSystem.EquationSystem.Length; i++)

                {

                    s[i] = xIterator[i] - solution[i];

                    // sOverall is the squared length of δ. For example, δ = (0.001, 0.002) gives
                    // 5e-6. Abs lets a negative precision work the same as a positive one.
                    sOverall += Math.Pow(solution[i], 2);

                }



                // Past this check, sOverall > |precision| >= 0, so the division in the update
                // below never divides by zero.
                if (sOverall <= Math.Abs(precision))

                {

                    break;

                }



                GeneralVector F_xs_k = this.EquationSystem.SolveAt(s);



                for (int i = 0; i < this.EquationSystem.EquationSystem.Length; i++)

                {

                    // y for row i uses only row i of a. It must be computed before that row is
                    // overwritten in the next loop.
                    double y = F_xs_k[i] + F_x_k[i];



                    for (int j = 0; j < this.EquationSystem.EquationSystem.Length; j++)

                    {

                        y -= a.GetValueAtPosition(i, j) * solution[j];

                    }



                    for (int j = 0; j < this.EquationSystem.EquationSystem.Length; j++)

                    {

                        a.SetValueAtPosition(i, j, a.GetValueAtPosition(i, j) - ((y * solution[j]) / sOverall));

                    }

                }



                for (int i = 0; i < this.EquationSystem.EquationSystem.Length; i++)

                {

                    F_x_k[i] = F_xs_k[i];

                    xIterator[i] = s[i];

                }

            }



            // After a break, n is the index of the step that converged. Otherwise n equals
            // iterations.
            this.neededIterations = n;

            // The error flag is set only when every allowed step ran without meeting the
            // precision. For example, with iterations = 50, a break at n = 7 leaves the flag
            // false.
            this.precisionError = iterations == n;



            return xIterator;

        }
        #endregion

    }

}
