namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a linear factor (x + constant).
    /// </summary>
    public class LinearFactor
    {
        #region Fields

        private readonly double constant;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates the linear factor (x + constant).
        /// </summary>
        /// <param name="constant">The constant of the factor.</param>
        public LinearFactor(double constant)
        {
            this.constant = constant;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Converts the factor into the polynomial x + constant.
        /// </summary>
        /// <returns>Returns the polynomial.</returns>
        public SimplePolynomial ToPolynomial()
        {
            return new SimplePolynomial(new double[] { 1, this.constant });
        }

        public override bool Equals(object obj)
        {
            return this == obj as LinearFactor;
        }

        public override int GetHashCode()
        {
            return this.constant.GetHashCode();
        }

        #endregion

        #region Comparison Operators

        /// <summary>
        /// Compares the constants of two linear factors.
        /// </summary>
        public static bool operator ==(LinearFactor a, LinearFactor b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.constant == b.constant;
        }

        /// <summary>
        /// Compares the constants of two linear factors.
        /// </summary>
        public static bool operator !=(LinearFactor a, LinearFactor b)
        {
            return !(a == b);
        }

        #endregion
    }
}
