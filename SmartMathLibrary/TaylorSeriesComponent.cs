using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a component coefficient * (x - point)^exponent of a Taylor series.
    /// </summary>
    public class TaylorSeriesComponent
    {
        #region Fields

        private readonly double coefficient;
        private readonly int exponent;
        private readonly double point;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new Taylor series component.
        /// </summary>
        /// <param name="coefficient">The coefficient of the component.</param>
        /// <param name="exponent">The exponent of the component.</param>
        /// <param name="point">The point of development.</param>
        public TaylorSeriesComponent(double coefficient, int exponent, double point)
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
        public double SolveAt(double x)
        {
            return this.coefficient * Math.Pow(x - this.point, this.exponent);
        }

        #endregion
    }
}
