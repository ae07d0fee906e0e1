using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Rewrites a complex linear equation system of size n as a real one of size 2n:
    /// [[Re A, -Im A], [Im A, Re A]] * (Re x; Im x) = (Re b; Im b).
    /// </summary>
    public class ComplexToRealLinearSystemTransform
    {
        #region Fields

        private readonly ComplexLinearEquationSystem equationSystem;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new transform for the given complex system.
        /// </summary>
        /// <param name="equationSystem">The complex linear equation system.</param>
        public ComplexToRealLinearSystemTransform(ComplexLinearEquationSystem equationSystem)
        {
            if (equationSystem == null)
                throw new ArgumentNullException("equationSystem");

            this.equationSystem = equationSystem;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Transforms the complex system into the equivalent real system.
        /// </summary>
        /// <returns>Returns the real system of twice the size.</returns>
        public RealLinearEquationSystem TransformToRealEquationSystem()
        {
            ComplexMatrix a = this.equationSystem.CoefficientMatrix;
            GeneralComplexVector b = this.equationSystem.ResultVector;
            int n = a.Rows;
            Matrix matrix = new Matrix(2 * n, 2 * n);

            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    ComplexNumber value = a.GetValueAtPosition(i, j);

                    matrix.SetValueAtPosition(i, j, value.RealNumberPart);
                    matrix.SetValueAtPosition(i, j + n, -value.ImaginaryNumberPart);
                    matrix.SetValueAtPosition(i + n, j, value.ImaginaryNumberPart);
                    matrix.SetValueAtPosition(i + n, j + n, value.RealNumberPart);
                }
            }

            return new RealLinearEquationSystem(matrix, GeneralVector.UnionVectors(b.ExtractRealNumberPartVector(), b.ExtractImaginaryNumberPartVector()));
        }

        #endregion
    }
}
