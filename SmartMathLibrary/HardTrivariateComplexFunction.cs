namespace SmartMathLibrary

{
    /// <summary>

    /// Represents a hard complex function with three variables.

    /// </summary>

    public class HardTrivariateComplexFunction : IHardTrivariateComplexFunction

    {

        #region Fields

        private HardTrivariateComplexFunctionPointer hardComplexFunctionPointer;

        #endregion



        #region Constructors

        /// <summary>

        /// Creates a new complex function by the given hard complex function delegate.

        /// </summary>

        /// <param name="hardComplexFunctionPointer">The function pointer.</param>

        public HardTrivariateComplexFunction(HardTrivariateComplexFunctionPointer hardComplexFunctionPointer)

        {

            // The delegate is stored as given. SolveAt calls whatever is held at the time of the
            // call.
            this.hardComplexFunctionPointer = hardComplexFunctionPointer;

        }

            #endregion



        #region IHardTrivariateComplexFunction Members

        /// <summary>

        /// Gets and sets the hard trivariate complex function delegate.

        /// </summary>

        public HardTrivariateComplexFunctionPointer HardComplexFunctionPointer

        {

            get { return this.hardComplexFunctionPointer; }

            // Replacing the delegate changes the result of every later SolveAt call.
            set { this.hardComplexFunctionPointer = value; }

        }

        #endregion



        #region Functions

        /// <summary>

        /// Solves the function at the given values.

        /// </summary>

        /// <param name="a">The first value to be solved with.</param>

        /// <param name="b">The second value to be solved with.</param>

        /// <param name="c">The third value to be solved with.</param>

        /// <returns>Returns the function's result.</returns>

        public ComplexNumber SolveAt(ComplexNumber a, ComplexNumber b, ComplexNumber c)

        {

            // The arguments are passed to the delegate in the order a, b, c.
            return this.hardComplexFunctionPointer.Invoke(a, b, c);

        }
        #endregion

    }

}
