namespace SmartMathLibrary.LinearEquationSolvers.Preconditioners
{
    /// <summary>
    /// Interface of a preconditioner for iterative linear equation solvers.
    /// </summary>
    public interface IPreconditioner
    {
        /// <summary>
        /// Computes the precondition matrix.
        /// </summary>
        /// <returns>Returns the precondition matrix.</returns>
        Matrix ComputePreconditionMatrix();
    }
}
