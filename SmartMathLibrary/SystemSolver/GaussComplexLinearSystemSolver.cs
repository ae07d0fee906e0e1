/*
 * Solves A * x = b for complex entries by copying A and b into one augmented n by (n + 1) array,
 * then running forward elimination with row pivoting by magnitude and finally back substitution.
 * Only the copy is changed, so the stored matrix and vector stay as given. A column with no
 * nonzero pivot ends the solve with an InvalidOperationException.
 */
using System;

namespace SmartMathLibrary.SystemSolver
{
    /// <summary>
    /// Represents a solver which solves a complex linear equation system by Gaussian elimination
    /// with pivoting by magnitude.
    /// </summary>
    public class GaussComplexLinearSystemSolver
    {
        #region Fields

        private readonly ComplexMatrix coefficientMatrix;
        private readonly GeneralComplexVector resultVector;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the GaussComplexLinearSystemSolver class.
        /// </summary>
        /// <param name="coefficientMatrix">The square coefficient matrix.</param>
        /// <param name="resultVector">The result vector.</param>
        public GaussComplexLinearSystemSolver(ComplexMatrix coefficientMatrix, GeneralComplexVector resultVector)
        {
            if (coefficientMatrix == null)
                throw new ArgumentNullException("coefficientMatrix");
            if (resultVector == null)
                throw new ArgumentNullException("resultVector");

            this.coefficientMatrix = coefficientMatrix;
            this.resultVector = resultVector;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Solves the linear equation system. The given matrix and vector stay unchanged.
        /// </summary>
        /// <returns>Returns the solution vector.</returns>
        public GeneralComplexVector SolveLinearSystem()
        {
            // The size comes from the result vector, so only the first n rows and columns of the
            // matrix are read; with n = 0 an empty vector is returned.
            int n = this.resultVector.Count;
            ComplexNumber[,] a = new ComplexNumber[n, n + 1];

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    a[i, j] = this.coefficientMatrix.GetValueAtPosition(i, j);
                }

                // Column n holds b, so every later swap and elimination step also changes the
                // right side.
                a[i, n] = this.resultVector[i];
            }

            for (int k = 0; k < n; k++)
            {
                int pivotRow = k;

                // Picks the entry of largest magnitude in column k at or below row k, which keeps
                // each elimination factor at most 1 in magnitude; between 1 and 3+4i, row of 3+4i
                // wins with magnitude 5.
                for (int i = k + 1; i < n; i++)
                {
                    if (Magnitude(a[i, k]) > Magnitude(a[pivotRow, k]))
                    {
                        pivotRow = i;
                    }
                }

                // The test is for exact zero, so a tiny nonzero pivot is still used.
                if (Magnitude(a[pivotRow, k]) == 0)
                {
                    throw new InvalidOperationException("The matrix is singular.");
                }

                // Columns left of k are already zero in both rows, so the swap can start at k.
                for (int j = k; j <= n; j++)
                {
                    ComplexNumber temp = a[k, j];

                    a[k, j] = a[pivotRow, j];
                    a[pivotRow, j] = temp;
                }

                for (int i = k + 1; i < n; i++)
                {
                    ComplexNumber factor = a[i, k] / a[k, k];

                    for (int j = k; j <= n; j++)
                    {
                        a[i, j] = a[i, j] - factor * a[k, j];
                    }
                }
            }

            GeneralComplexVector result = new GeneralComplexVector(n);

            // Rows are solved bottom up, so every result[j] with j > i is already known when row i
            // is reached.
            for (int i = n - 1; i >= 0; i--)
            {
                ComplexNumber sum = a[i, n];

                for (int j = i + 1; j < n; j++)
                {
                    sum = sum - a[i, j] * result[j];
                }

                result[i] = sum / a[i, i];
            }

            return result;
        }

        /// <summary>
        /// Returns the modulus, the square root of re^2 + im^2; 3+4i gives 5.
        /// </summary>
        private static double Magnitude(ComplexNumber value)
        {
            return Math.Sqrt(value.RealNumberPart * value.RealNumberPart + value.ImaginaryNumberPart * value.ImaginaryNumberPart);
        }

        #endregion
    }
}
