namespace SmartMathLibrary
{
    /// <summary>
    /// Provides computations on arrays of numbers.
    /// </summary>
    public static class Arrays
    {
        #region Methods

        /// <summary>
        /// Computes the product of all elements of the given array.
        /// </summary>
        /// <param name="values">The values to multiply.</param>
        /// <returns>Returns the product of all elements.</returns>
        public static double Product(double[] values)
        {
            if (values == null)
                throw new System.ArgumentNullException("values");

            double result = 1;

            foreach (double value in values)
            {
                result *= value;
            }

            return result;
        }

        #endregion
    }
}
