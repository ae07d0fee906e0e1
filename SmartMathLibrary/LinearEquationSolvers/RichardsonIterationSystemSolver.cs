namespace SmartMathLibrary.LinearEquationSolvers
{
    /// <summary>
    /// System solver based on the general Richardson iteration algorithm. 
    /// </summary>
    public class RichardsonIterationSystemSolver : AbstractNonStationaryIterativeMethod
    {
        /// <summary>
        /// Initializes this instance of the RichardsonIterationSystemSolver class for a system
        /// of equations defined by the specified coefficient matrix and result vector.
        /// </summary>
        /// <param name="coefficientMatrix">Coefficient matrix of the equation system.</param>
        /// <param name="resultVector">Result vector of the equation system.</param>
        /// <param name="preconditioner">Preconditioner to use or null for no preconditioner.</param>
        public RichardsonIterationSystemSolver(Matrix coefficientMatrix, GeneralVector resultVector,
            SmartMathLibrary.LinearEquationSolvers.Preconditioners.IPreconditioner preconditioner) : base(coefficientMatrix, resultVector, preconditioner)
        { }

        /// <summary>
        /// Initializes this instance of the RichardsonIterationSystemSolver class for the specified system
        /// of equations.
        /// </summary>
        /// <param name="equationSystem">System of equations to initialize with.</param>
        /// <param name="preconditioner">Preconditioner to use or null for no preconditioner.</param>
        public RichardsonIterationSystemSolver(LinearEquationSystem equationSystem, SmartMathLibrary.LinearEquationSolvers.Preconditioners.IPreconditioner preconditioner) : 
            base(equationSystem, preconditioner)
        { }

        /// <summary>
        /// Solves the system either until the maximum number of iterations is reached
        /// or until the relative change is smaller than the desired precision. 
        /// </summary>
        /// <param name="startValues">Start value for the iteration.</param>
        /// <param name="iterations">Maximum number of iterations.</param>
        /// <param name="precision">Desired precision.</param>
        public override GeneralVector SolveLinearSystem(GeneralVector startValues, int iterations, double precision)
        {
            double relativeChange;
            double resultLength = this.ResultVector.Length;

            GeneralVector residualVector = this.ResultVector - this.CoefficientMatrix * startValues;
            // The precondition matrix is computed once and reused for every step.
            Matrix preconditionMatrix = this.Preconditioner.ComputePreconditionMatrix();

            // Guards the divisions below when the result vector's Length is zero; dividing by 1
            // then leaves the residual unscaled.
            if (resultLength == 0.0) resultLength = 1;

            // Checking before the loop returns a start that already meets the precision, with zero
            // iterations. For example, resultLength = 4 and a residual Length of 0.02 give 0.005,
            // which stops at a precision of 0.01.
            if ((relativeChange = residualVector.Length / resultLength) <= precision)
            {
                this.relativeError = relativeChange;
                this.neededIterations = 0;
                this.precisionError = false;
                return startValues;
            }

            for (int k = 0; k < iterations; k++)
            {
                // Richardson step: x(k+1) = x(k) + P * r(k).
                GeneralVector changeVector = preconditionMatrix * residualVector;
                startValues = startValues + changeVector;
                // The residual is recomputed from the new estimate, not updated from the change
                // vector.
                residualVector = this.ResultVector - this.CoefficientMatrix * startValues;
                
                if ((relativeChange = residualVector.Length / resultLength) <= precision)
                {
                    this.relativeError = relativeChange;
                    // k is zero-based and this step's update has already been applied.
                    this.neededIterations = k+1;
                    this.precisionError = false;
                    return startValues;
                }
            }

            // Max number of iterations reached without achieving the desired precision 
            this.relativeError = relativeChange;
            // If iterations is zero or negative, relativeChange still holds the value from the
            // initial check.
            this.neededIterations = iterations;
            this.precisionError = true;
            return startValues;
        }//SolveLinearSystem
    }//RichardsonIterationSystemSolver
}//LinearEquationSolvers
