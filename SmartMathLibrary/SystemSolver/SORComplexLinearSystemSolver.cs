namespace SmartMathLibrary.SystemSolver

{
    /// <summary>

    /// Represents a inteface to solve complex linear systems via a successive over-relaxation method.

    /// </summary>

    public class SORComplexLinearSystemSolver : AbstractComplexSplittingMethod

    {

        #region Constructors

        /// <summary>

        /// Creates a new instance of this inteface. With the beginning matrices for the equation system.

        /// </summary>

        /// <param name="coefficientMatrix">The coefficient matrix of the system.</param>

        /// <param name="resultVector">The result vector of the system.</param>

        public SORComplexLinearSystemSolver(ComplexMatrix coefficientMatrix, GeneralComplexVector resultVector)

            : base(coefficientMatrix, resultVector)

        {

        }



        /// <summary>

        /// Creates a new instance of this inteface. With the beginning equation system.

        /// </summary>

        /// <param name="equationSystem">The equation system.</param>

        public SORComplexLinearSystemSolver(ComplexLinearEquationSystem equationSystem)

            : base(equationSystem)

        {

        }

        #endregion



        #region Methods

        /// <summary>

        /// Solves the system according to the given coefficient matrix, result vector and relaxation parameter.

        /// </summary>

        /// <returns>Returns the solution vector.</returns>

        public override GeneralComplexVector SolveLinearSystem()

        {

            // The defaults are a start vector sized to the number of coefficient rows, 100
            // iterations and a precision of 1e-15.
            return this.SolveLinearSystem(new GeneralComplexVector(this.CoefficientMatrix.Rows), 100, 0.000000000000001);

        }



        /// <summary>

        /// Solves the system by the given start values.

        /// </summary>

        /// <param name="startValues">The start values for the methods execution.</param>

        /// <returns>Returns the solution vector.</returns>

        public override GeneralComplexVector SolveLinearSystem(GeneralComplexVector startValues)

        {

            return this.SolveLinearSystem(startValues, 100, 0.000000000000001);

        }



        /// <summary>

        /// Solves the system by the given start values and maximum number of iterations.

        /// </summary>

        /// <param name="startValues">The start values for the methods execution.</param>

        /// <param name="maxIterations">The maximum number of iterations.</param>

        /// <returns>Returns the solution vector.</returns>

        public override GeneralComplexVector SolveLinearSystem(GeneralComplexVector startValues, int maxIterations)

        {

            return this.SolveLinearSystem(startValues, maxIterations, 0.000000000000001);

        }



        /// <summary>

        /// Solves the system by the given start values, maximum number of iterations and method's precision.

        /// </summary>

        /// <param name="startValues">The start values for the methods execution.</param>

        /// <param name="maxIterations">The maximum number of iterations.</param>

        /// <param name="precision">The method's precision.</param>

        /// <returns>Returns the solution vector.</returns>

        public override GeneralComplexVector SolveLinearSystem(GeneralComplexVector startValues, int maxIterations, double precision)

        {

            // The complex system is rewritten as a real system, so the real SOR solver can work on
            // it.
            ComplexLinearEquationSystem complexSystem = new ComplexLinearEquationSystem(this.CoefficientMatrix, this.ResultVector);

            ComplexToRealLinearSystemTransform transform = new ComplexToRealLinearSystemTransform(complexSystem);

            RealLinearEquationSystem realSystem = transform.TransformToRealEquationSystem();

            SORLinearSystemSolver realSolver = new SORLinearSystemSolver(realSystem);



            // The real start vector holds all real parts first, then all imaginary parts. This
            // layout has to match how the result vector is split back into complex numbers below.
            GeneralVector resultVector = realSolver.SolveLinearSystem(GeneralVector.UnionVectors(startValues.ExtractRealNumberPartVector(), startValues.ExtractImaginaryNumberPartVector()), maxIterations, precision);

            // The real solver's precision error state is copied to this instance, so callers read
            // it here.
            this.SetPrecisionError(realSolver.PrecisionError);



            // The stacked real vector is recombined into complex components: the real parts first,
            // then the imaginary parts.
            return AbstractComplexSplittingMethod.AmalgamateComplexVector(resultVector);

        }

        #endregion

    }

}
