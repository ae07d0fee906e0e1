using System.Collections.Generic;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a Taylor series.
    /// </summary>
    public class TaylorSeries
    {
        #region Fields

        private double constantValue;
        private readonly List<TaylorSeriesComponent> components;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new basic Taylor series instance.
        /// </summary>
        public TaylorSeries()
        {
            this.components = new List<TaylorSeriesComponent>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the components of the series.
        /// </summary>
        public List<TaylorSeriesComponent> Components
        {
            get { return this.components; }
        }

        /// <summary>
        /// Gets or sets the constant value of the series.
        /// </summary>
        public double ConstantValue
        {
            get { return this.constantValue; }
            set { this.constantValue = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves this series at the given point.
        /// </summary>
        /// <param name="x">The point to solve at.</param>
        /// <returns>Returns the result of the series at the given point.</returns>
        public double SolveAt(double x)
        {
            double result = this.constantValue;

            foreach (TaylorSeriesComponent component in this.components)
            {
                result += component.SolveAt(x);
            }

            return result;
        }

        #endregion
    }
}
