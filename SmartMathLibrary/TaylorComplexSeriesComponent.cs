namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a component coefficient * (x - point)^exponent of a Taylor complex series.
    /// </summary>
    public class TaylorComplexSeriesComponent
    {
        #region Fields

        private readonly ComplexNumber coefficient;
        private readonly int exponent;
        private readonly ComplexNumber point;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new Taylor complex series component.
        /// </summary>
        /// <param name="coefficient">The coefficient of the component.</param>
        /// <param name="exponent">The non-negative exponent of the component.</param>
        /// <param name="point">The point of development.</param>
        public TaylorComplexSeriesComponent(ComplexNumber coefficient, int exponent, ComplexNumber point)
        {
            this.coefficient = coefficient;
            this.exponent = exponent;
            this.point = point;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves this component at the given point.
        /// </summary>
        /// <param name="x">The point to solve at.</param>
        /// <returns>Returns coefficient * (x - point)^exponent.</returns>
        public ComplexNumber SolveAt(ComplexNumber x)
        {
            ComplexNumber result = this.coefficient;

            for (int i = 0; i < this.exponent; i++)
            {
                result = result * (x - this.point);
            }

            return result;
        }

        #endregion
    }
}
