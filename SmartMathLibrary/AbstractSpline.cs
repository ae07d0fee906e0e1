namespace SmartMathLibrary
{
    /// <summary>
    /// Represents the base of all splines.
    /// </summary>
    public abstract class AbstractSpline
    {
        #region Methods

        /// <summary>
        /// Solves the spline at the given value.
        /// </summary>
        /// <param name="x">The value to be solved with.</param>
        /// <returns>Returns the value of the spline at x.</returns>
        public abstract double SolveAt(double x);

        #endregion
    }
}
