namespace SmartMathLibrary.LinearEquationSolvers.Preconditioners
{
    /// <summary>
    /// Represents the absence of a preconditioner: its precondition matrix is the identity.
    /// </summary>
    public class IdentityPreconditioner : IPreconditioner
    {
        #region Fields

        private readonly int dimension;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new identity preconditioner for systems of the given size.
        /// </summary>
        /// <param name="dimension">The number of unknowns of the system.</param>
        public IdentityPreconditioner(int dimension)
        {
            this.dimension = dimension;
        }

        #endregion

        #region IPreconditioner Members

        /// <summary>
        /// Computes the precondition matrix.
        /// </summary>
        /// <returns>Returns the identity matrix of the system's size.</returns>
        public Matrix ComputePreconditionMatrix()
        {
            return new IdentityMatrix(this.dimension);
        }

        #endregion
    }
}
