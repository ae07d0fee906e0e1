using System.Collections.Generic;
namespace SmartMathLibrary
{

    /// <summary>

    /// Represents a Taylor complex series.

    /// </summary>

    public class TaylorComplexSeries

    {

        #region Fields

        private ComplexNumber constantValue;

        private readonly List<TaylorComplexSeriesComponent> components;

        #endregion



        #region Constructors

        /// <summary>

        /// Creates a new basic Taylor series instance.

        /// </summary>

        public TaylorComplexSeries()

        {

            this.components = new List<TaylorComplexSeriesComponent>();

        }
        /// <summary>

        /// Creates a new Taylor series by the given series components.

        /// </summary>

        /// <param name="components">The components of the series.</param>

        /// <param name="constantValue">The constant value of the series.</param>

        public TaylorComplexSeries(List<TaylorComplexSeriesComponent> components, ComplexNumber constantValue)

        {

            if (components == null)

                throw new System.ArgumentNullException("components");



            this.constantValue = constantValue;

            // The given list is kept, not copied. Later changes to it change the series.
            this.components = components;

        }

        #endregion



        #region Properties

        /// <summary>

        /// Gets the components of the series.

        /// </summary>

        public List<TaylorComplexSeriesComponent> Components
        {

            // This returns the live list. Adding or removing components here changes what SolveAt
            // sums.
            get { return this.components; }

        }
        /// <summary>

        /// Gets or sets the constant value of the series.

        /// </summary>

        public ComplexNumber ConstantValue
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

        public ComplexNumber SolveAt(ComplexNumber x)

        {

            // The sum starts from a copy of the constant term. Each component's value at x is then
            // added in list order. With no components, the result equals the constant.
            ComplexNumber result = this.constantValue.Copy();



            foreach (TaylorComplexSeriesComponent component in this.components)

            {

                result += component.SolveAt(x);

            }



            return result;

        }

        #endregion

    }

}
