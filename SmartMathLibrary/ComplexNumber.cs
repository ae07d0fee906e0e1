namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a complex number.
    /// </summary>
    public struct ComplexNumber
    {
        #region Fields

        private readonly double realNumberPart;
        private readonly double imaginaryNumberPart;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new complex number without imaginary part.
        /// </summary>
        /// <param name="real">The real part.</param>
        public ComplexNumber(double real)
            : this(real, 0)
        {
        }

        /// <summary>
        /// Creates a new complex number.
        /// </summary>
        /// <param name="real">The real part.</param>
        /// <param name="imaginary">The imaginary part.</param>
        public ComplexNumber(double real, double imaginary)
        {
            this.realNumberPart = real;
            this.imaginaryNumberPart = imaginary;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the real part.
        /// </summary>
        public double RealNumberPart
        {
            get { return this.realNumberPart; }
        }

        /// <summary>
        /// Gets the imaginary part.
        /// </summary>
        public double ImaginaryNumberPart
        {
            get { return this.imaginaryNumberPart; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a copy of the complex number.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public ComplexNumber Copy()
        {
            return new ComplexNumber(this.realNumberPart, this.imaginaryNumberPart);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Adds two complex numbers.
        /// </summary>
        public static ComplexNumber operator +(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.realNumberPart + b.realNumberPart, a.imaginaryNumberPart + b.imaginaryNumberPart);
        }

        /// <summary>
        /// Subtracts the second complex number from the first.
        /// </summary>
        public static ComplexNumber operator -(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.realNumberPart - b.realNumberPart, a.imaginaryNumberPart - b.imaginaryNumberPart);
        }

        /// <summary>
        /// Multiplies two complex numbers.
        /// </summary>
        public static ComplexNumber operator *(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.realNumberPart * b.realNumberPart - a.imaginaryNumberPart * b.imaginaryNumberPart,
                                     a.realNumberPart * b.imaginaryNumberPart + a.imaginaryNumberPart * b.realNumberPart);
        }

        /// <summary>
        /// Multiplies a complex number with a real number.
        /// </summary>
        public static ComplexNumber operator *(ComplexNumber a, double b)
        {
            return new ComplexNumber(a.realNumberPart * b, a.imaginaryNumberPart * b);
        }

        /// <summary>
        /// Divides the first complex number by the second.
        /// </summary>
        public static ComplexNumber operator /(ComplexNumber a, ComplexNumber b)
        {
            double divisor = b.realNumberPart * b.realNumberPart + b.imaginaryNumberPart * b.imaginaryNumberPart;

            return new ComplexNumber((a.realNumberPart * b.realNumberPart + a.imaginaryNumberPart * b.imaginaryNumberPart) / divisor,
                                     (a.imaginaryNumberPart * b.realNumberPart - a.realNumberPart * b.imaginaryNumberPart) / divisor);
        }

        #endregion
    }
}
