using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Provides mathematical functions beyond those of System.Math.
    /// </summary>
    public static class ExtendedMath
    {
        #region Methods

        /// <summary>
        /// Computes the real n-th root of the given value.
        /// </summary>
        /// <param name="value">The value to take the root of.</param>
        /// <param name="n">The degree of the root.</param>
        /// <returns>Returns the n-th root of the value.</returns>
        public static double Root(double value, double n)
        {
            return Math.Pow(value, 1.0 / n);
        }

        #endregion
    }
}
