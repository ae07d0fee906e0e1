namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a linear function f(x) = m * x + n.
    /// </summary>
    public class LinearFunction
    {
        #region Fields

        private readonly double m;
        private readonly double n;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new linear function with the given slope and intercept.
        /// </summary>
        /// <param name="m">The slope of the function.</param>
        /// <param name="n">The intercept of the function.</param>
        public LinearFunction(double m, double n)
        {
            this.m = m;
            this.n = n;
        }

        /// <summary>
        /// Creates a copy of the given linear function.
        /// </summary>
        /// <param name="function">The function to copy.</param>
        public LinearFunction(LinearFunction function)
        {
            if (function == null)
                throw new System.ArgumentNullException("function");

            this.m = function.m;
            this.n = function.n;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves the function at the given value.
        /// </summary>
        /// <param name="x">The value to be solved with.</param>
        /// <returns>Returns m * x + n.</returns>
        public double SolveAt(double x)
        {
            return this.m * x + this.n;
        }

        #endregion
    }
}
