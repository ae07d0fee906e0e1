namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a hard complex function with three variables.
    /// </summary>
    /// <param name="a">The first value.</param>
    /// <param name="b">The second value.</param>
    /// <param name="c">The third value.</param>
    /// <returns>Returns the function's result.</returns>
    public delegate ComplexNumber HardTrivariateComplexFunctionPointer(ComplexNumber a, ComplexNumber b, ComplexNumber c);

    /// <summary>
    /// Interface of a hard complex function with three variables.
    /// </summary>
    public interface IHardTrivariateComplexFunction
    {
        /// <summary>
        /// Gets and sets the hard trivariate complex function delegate.
        /// </summary>
        HardTrivariateComplexFunctionPointer HardComplexFunctionPointer { get; set; }
    }
}
