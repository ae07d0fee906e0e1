using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a real polynomial. The coefficients run from the highest power down to the
    /// constant: { a, b, c, d } stands for a*x^3 + b*x^2 + c*x + d.
    /// </summary>
    public class SimplePolynomial
    {
        #region Fields

        private readonly double[] coefficients;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new polynomial from a copy of the given coefficients.
        /// </summary>
        /// <param name="coefficients">The coefficients, highest power first.</param>
        public SimplePolynomial(double[] coefficients)
        {
            if (coefficients == null)
                throw new ArgumentNullException("coefficients");
            if (coefficients.Length == 0)
                throw new ArgumentException("A polynomial needs at least one coefficient.", "coefficients");

            this.coefficients = (double[])coefficients.Clone();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the coefficients, highest power first.
        /// </summary>
        public double[] Coefficients
        {
            get { return this.coefficients; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves the polynomial at the given value.
        /// </summary>
        /// <param name="x">The value to be solved with.</param>
        /// <returns>Returns the value of the polynomial at x.</returns>
        public double SolveAt(double x)
        {
            double result = 0;

            foreach (double coefficient in this.coefficients)
            {
                result = result * x + coefficient;
            }

            return result;
        }

        /// <summary>
        /// Multiplies every coefficient of this polynomial with the given scalar.
        /// </summary>
        /// <param name="scalar">The scalar to multiply with.</param>
        public void MultiplyWithScalar(double scalar)
        {
            for (int i = 0; i < this.coefficients.Length; i++)
            {
                this.coefficients[i] *= scalar;
            }
        }

        public override bool Equals(object obj)
        {
            return this == obj as SimplePolynomial;
        }

        public override int GetHashCode()
        {
            return this.coefficients.Length;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Multiplies two polynomials.
        /// </summary>
        public static SimplePolynomial operator *(SimplePolynomial a, SimplePolynomial b)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");

            double[] result = new double[a.coefficients.Length + b.coefficients.Length - 1];

            for (int i = 0; i < a.coefficients.Length; i++)
            {
                for (int j = 0; j < b.coefficients.Length; j++)
                {
                    result[i + j] += a.coefficients[i] * b.coefficients[j];
                }
            }

            return new SimplePolynomial(result);
        }

        /// <summary>
        /// Compares the coefficients of two polynomials.
        /// </summary>
        public static bool operator ==(SimplePolynomial a, SimplePolynomial b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            if (a.coefficients.Length != b.coefficients.Length)
            {
                return false;
            }

            for (int i = 0; i < a.coefficients.Length; i++)
            {
                if (a.coefficients[i] != b.coefficients[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Compares the coefficients of two polynomials.
        /// </summary>
        public static bool operator !=(SimplePolynomial a, SimplePolynomial b)
        {
            return !(a == b);
        }

        #endregion
    }
}
