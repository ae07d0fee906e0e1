using System;



namespace SmartMathLibrary

{
    /// <summary>
    /// Represents a cubic spline
    /// </summary>

    public class CubicSplineComponent : AbstractSplineComponent, ICubicSplineComponent

    {

        #region Fields

        private SimplePolynomial polynomial;

        #endregion

        #region Constructors

        /// <summary>

        /// Creates a new cubic spline component.

        /// </summary>

        /// <param name="a">The a coefficient for the x³-factor.</param>

        /// <param name="b">The b coefficient for the x²-factor.</param>

        /// <param name="c">The c coefficient for the x-factor.</param>

        /// <param name="d">The d coefficient for the constant value.</param>

        /// <param name="startX">The start value.</param>

        /// <param name="endX">The end value.</param>

        public CubicSplineComponent(double a, double b, double c, double d, double startX, double endX)

        {
            // The polynomial is built before the endpoints, because both endpoints take their y
            // values from it.
            this.polynomial = new SimplePolynomial(new double[] { a, b, c, d });

            // Endpoints are ordered so that start.X <= end.X. For example, startX = 5 and endX = 2
            // give a start at x = 2 and an end at x = 5.
            if (endX < startX)

            {

                this.start = new Point2D(endX, this.polynomial.SolveAt(endX));

                this.end = new Point2D(startX, this.polynomial.SolveAt(startX));

            }
            else
            {
                this.start = new Point2D(startX, this.polynomial.SolveAt(startX));

                this.end = new Point2D(endX, this.polynomial.SolveAt(endX));
            }
        }



        /// <summary>

        /// Creates a new cubic spline component.

        /// </summary>

        /// <param name="a">The a coefficient for the x³-factor.</param>

        /// <param name="b">The b coefficient for the x²-factor.</param>

        /// <param name="c">The c coefficient for the x-factor.</param>

        /// <param name="d">The d coefficient for the constant value.</param>

        /// <param name="start">The start 2D point value.</param>

        /// <param name="end">The end 2D point value.</param>

        public CubicSplineComponent(double a, double b, double c, double d, Point2D start, Point2D end)

        {

            if (start == null)

                throw new ArgumentNullException("start");

            if (end == null)

                throw new ArgumentNullException("end");



            // The same ordering applies to given points. Their y values are kept as supplied and
            // are not recomputed from the polynomial.
            if (end.X < start.X)

            {

                this.start = end;

                this.end = start;

            }

            else
            {
                this.start = start;
                this.end = end;
            }



            this.polynomial = new SimplePolynomial(new double[] { a, b, c, d });

        }

        #endregion

        

        #region ICubicSplineComponent Members

        /// <summary>

        /// Gets or sets the function's polynomial.

        /// </summary>

        public SimplePolynomial Polynomial

        {

            get { return this.polynomial; }

            set { this.polynomial = value; }

        }

        #endregion



        #region Methods

        /// <summary>

        /// Copies this spline.

        /// </summary>

        /// <returns>Returns the copied spline.</returns>

        public CubicSplineComponent Copy()

        {

            return new CubicSplineComponent(this.polynomial.Coefficients[0], this.polynomial.Coefficients[1], this.polynomial.Coefficients[2], this.polynomial.Coefficients[3], this.start, this.end);

        }



        /// <summary>

        /// Checks whether this function is defined for the given x value.

        /// </summary>

        /// <param name="x">The x value to test.</param>

        /// <returns>Returns true if the function is defined for the given x value, otherwise false is returned.</returns>

        public bool IsDefinedFor(double x)

        {

            // Both ends are inclusive, so x equal to start.X or end.X counts as defined.
            if ((this.start.X <= x) && (x <= this.end.X))

                return true;

            else
                return false;

        }



        /// <summary>

        /// Compares a given spline with this one.

        /// </summary>

        /// <param name="compare">The compared spline component.</param>

        /// <returns>Returns true if both are equal, otherwise false is returned.</returns>

        public bool CompareTo(CubicSplineComponent compare)

        {

            if (compare == null)

                throw new ArgumentNullException("compare");



            // Polynomial and endpoints are each compared with their type's == operator. All three
            // must match.
            return this.polynomial == compare.Polynomial && this.start == compare.Start && this.end == compare.End;

        }
        #endregion
        
    }
}
