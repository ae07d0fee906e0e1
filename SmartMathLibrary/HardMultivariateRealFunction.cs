namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a hard real function with several variables.
    /// </summary>
    /// <param name="x">The vector of values to be solved with.</param>
    /// <returns>Returns the function's result.</returns>
    public delegate double HardMultivariateRealFunctionPointer(GeneralVector x);

    /// <summary>
    /// Represents a hard real function with several variables.
    /// </summary>
    public class HardMultivariateRealFunction
    {
        #region Fields

        private readonly HardMultivariateRealFunctionPointer hardRealFunctionPointer;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new multivariate real function by the given delegate.
        /// </summary>
        /// <param name="hardRealFunctionPointer">The function pointer.</param>
        public HardMultivariateRealFunction(HardMultivariateRealFunctionPointer hardRealFunctionPointer)
        {
            this.hardRealFunctionPointer = hardRealFunctionPointer;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the hard multivariate real function delegate.
        /// </summary>
        public HardMultivariateRealFunctionPointer HardRealFunctionPointer
        {
            get { return this.hardRealFunctionPointer; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Solves the function at the given values.
        /// </summary>
        /// <param name="x">The vector of values to be solved with.</param>
        /// <returns>Returns the function's result.</returns>
        public double SolveAt(GeneralVector x)
        {
            return this.hardRealFunctionPointer.Invoke(x);
        }

        #endregion
    }
}
