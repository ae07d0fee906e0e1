namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a hard complex function with several variables.
    /// </summary>
    /// <param name="x">The vector of values to be solved with.</param>
    /// <returns>Returns the function's result.</returns>
    public delegate ComplexNumber HardMultivariateComplexFunctionPointer(GeneralComplexVector x);

    /// <summary>
    /// Represents a hard complex function with several variables.
    /// </summary>
    public class HardMultivariateComplexFunction
    {
        #region Fields

        private readonly HardMultivariateComplexFunctionPointer hardComplexFunctionPointer;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new multivariate complex function by the given delegate.
        /// </summary>
        /// <param name="hardComplexFunctionPointer">The function pointer.</param>
        public HardMultivariateComplexFunction(HardMultivariateComplexFunctionPointer hardComplexFunctionPointer)
        {
            this.hardComplexFunctionPointer = hardComplexFunctionPointer;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Solves the function at the given values.
        /// </summary>
        /// <param name="x">The vector of values to be solved with.</param>
        /// <returns>Returns the function's result.</returns>
        public ComplexNumber SolveAt(GeneralComplexVector x)
        {
            return this.hardComplexFunctionPointer.Invoke(x);
        }

        #endregion
    }
}
