namespace SmartMathLibrary
{
    /// <summary>
    /// Provides factorials.
    /// </summary>
    public static class Factorials
    {
        #region Methods

        /// <summary>
        /// Computes n!.
        /// </summary>
        /// <param name="n">The number to compute the factorial of.</param>
        /// <returns>Returns the factorial of n.</returns>
        public static double Factorial(uint n)
        {
            double result = 1;

            for (uint i = 2; i <= n; i++)
            {
                result *= i;
            }

            return result;
        }

        #endregion
    }
}
