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

        #endregion
    }
}
