namespace SmartMathLibrary
{
    /// <summary>
    /// Interface of a cubic spline component.
    /// </summary>
    public interface ICubicSplineComponent
    {
        /// <summary>
        /// Gets or sets the polynomial of the component.
        /// </summary>
        SimplePolynomial Polynomial { get; set; }
    }
}
