namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a hard real function with one variable.
    /// </summary>
    /// <param name="x">The value to be solved with.</param>
    /// <returns>Returns the function's result.</returns>
    public delegate double HardRealFunctionPointer(double x);

    /// <summary>
    /// Represents a hard real function with one variable.
    /// </summary>
    public class HardRealFunction
    {
        #region Fields

        private readonly HardRealFunctionPointer hardRealFunctionPointer;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new real function by the given hard real function delegate.
        /// </summary>
        /// <param name="hardRealFunctionPointer">The function pointer.</param>
        public HardRealFunction(HardRealFunctionPointer hardRealFunctionPointer)
        {
            this.hardRealFunctionPointer = hardRealFunctionPointer;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Solves the function at the given value.
        /// </summary>
        /// <param name="x">The value to be solved with.</param>
        /// <returns>Returns the function's result.</returns>
        public double SolveAt(double x)
        {
            return this.hardRealFunctionPointer.Invoke(x);
        }

        #endregion
    }
}
