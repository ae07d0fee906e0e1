namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a real polynomial that can be differentiated. The coefficients run from the
    /// highest power down to the constant, as in <see cref="SimplePolynomial"/>.
    /// </summary>
    public class Polynomial : SimplePolynomial
    {
        #region Constructors

        /// <summary>
        /// Creates a new polynomial from a copy of the given coefficients.
        /// </summary>
        /// <param name="coefficients">The coefficients, highest power first.</param>
        public Polynomial(double[] coefficients)
            : base(coefficients)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an independent copy of the polynomial.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public Polynomial Copy()
        {
            return new Polynomial(this.Coefficients);
        }

        /// <summary>
        /// Computes the derivative of the polynomial.
        /// </summary>
        /// <returns>Returns the derivative as a new polynomial.</returns>
        public Polynomial Derivative()
        {
            int degree = this.Coefficients.Length - 1;

            if (degree == 0)
            {
                return new Polynomial(new double[] { 0 });
            }

            double[] result = new double[degree];

            for (int i = 0; i < degree; i++)
            {
                result[i] = this.Coefficients[i] * (degree - i);
            }

            return new Polynomial(result);
        }

        #endregion
    }
}
