namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a complex vector with any number of components.
    /// </summary>
    public class GeneralComplexVector
    {
        #region Fields

        private readonly ComplexNumber[] vectorData;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new complex vector with the given number of components, all zero.
        /// </summary>
        /// <param name="count">The number of components.</param>
        public GeneralComplexVector(int count)
        {
            this.vectorData = new ComplexNumber[count];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number of components.
        /// </summary>
        public int Count
        {
            get { return this.vectorData.Length; }
        }

        /// <summary>
        /// Gets or sets the component at the given index.
        /// </summary>
        /// <param name="index">The index of the component.</param>
        public ComplexNumber this[int index]
        {
            get { return this.vectorData[index]; }
            set { this.vectorData[index] = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an independent copy of the vector.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public GeneralComplexVector Copy()
        {
            GeneralComplexVector result = new GeneralComplexVector(this.Count);

            this.vectorData.CopyTo(result.vectorData, 0);

            return result;
        }

        /// <summary>
        /// Extracts the real parts of the components.
        /// </summary>
        /// <returns>Returns a real vector of the real parts.</returns>
        public GeneralVector ExtractRealNumberPartVector()
        {
            GeneralVector result = new GeneralVector(this.Count);

            for (int i = 0; i < this.Count; i++)
            {
                result[i] = this.vectorData[i].RealNumberPart;
            }

            return result;
        }

        /// <summary>
        /// Extracts the imaginary parts of the components.
        /// </summary>
        /// <returns>Returns a real vector of the imaginary parts.</returns>
        public GeneralVector ExtractImaginaryNumberPartVector()
        {
            GeneralVector result = new GeneralVector(this.Count);

            for (int i = 0; i < this.Count; i++)
            {
                result[i] = this.vectorData[i].ImaginaryNumberPart;
            }

            return result;
        }

        #endregion
    }
}
