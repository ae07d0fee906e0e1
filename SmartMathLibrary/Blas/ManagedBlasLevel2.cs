using BlasScalar = System.Double;
using SmartMathLibrary.Blas.Engine;

namespace SmartMathLibrary.Blas
{
    /// <summary>
    /// BLAS 2-level functions of the managed interface.
    /// </summary>
    public static class ManagedBlasLevel2
    {
        /// <summary>
        /// Additional BLAS 2-level function.
        /// This backend specific routine is a generalized banded matrix-vector multiplication
        /// using the BLAS interface.
        /// </summary>
        /// <param name="transA">Transpose operation on the banded matrix to use.</param>
        /// <param name="m">Number of rows in the general dense matrix. `m &gt;= 0`.</param>
        unsafe public static void Dgbmv(
            TransposeOperation transA, int m, int n, int kl, int ku,
            BlasScalar alpha,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx,
            BlasScalar beta,
            BlasScalar[] y, int incy)
        {
            // Pinning stops the garbage collector from moving the arrays while the engine holds
            // raw pointers, and those pointers are valid only inside this block. A null or empty
            // array yields a null pointer here rather than an exception.
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            fixed (BlasScalar* yPtr = y)
            {
                // For real scalars conjugation leaves the matrix unchanged, so Conjugate is sent
                // as 'N'. Every other value, including a conjugate transpose, is sent as 'T'.
                sbyte cTransA = (transA == TransposeOperation.None || transA == TransposeOperation.Conjugate) ? (sbyte)'N' : (sbyte)'T';

                // Every argument goes by address in the Fortran calling style, scalars included.
                // The scalars are this method's own parameter copies, so nothing the engine writes
                // to them reaches the caller. Band storage needs lda >= kl + ku + 1; for example,
                // kl = 1 and ku = 2 give lda >= 4.
                ManagedBlasProvider.dgbmv_(
                    &cTransA, &m, &n, &kl, &ku,
                    &alpha, aPtr, &lda,
                    xPtr, &incx,
                    &beta,
                    yPtr, &incy);
            }
        }

        /// <summary>
        /// Additional BLAS 2-level function.
        /// This backend specific routine is a general matrix-vector multiplication
        /// using the BLAS interface.
        /// </summary>
        /// <param name="transA">Transpose operation on the dense matrix to use.</param>
        /// <param name="m">Number of rows in the general dense matrix. `m &gt;= 0`.</param>
        unsafe public static void Dgemv(
            TransposeOperation transA, int m, int n,
            BlasScalar alpha,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx,
            BlasScalar beta,
            BlasScalar[] y, int incy)
        {
            // Element i of a vector is read at x[i*incx] when incx > 0. A negative increment walks
            // from the end of the array, and zero is not a valid increment.
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            fixed (BlasScalar* yPtr = y)
            {
                sbyte cTransA = (transA == TransposeOperation.None || transA == TransposeOperation.Conjugate) ? (sbyte)'N' : (sbyte)'T';

                // Storage is column-major, with element (i, j) at a[i + j*lda], so lda >= max(1,
                // m). With 'N', x has n elements and y has m. With 'T' they swap, so m = 3 and n =
                // 2 reads 3 elements of x and writes 2 of y.
                ManagedBlasProvider.dgemv_(
                    &cTransA, &m, &n,
                    &alpha, aPtr, &lda,
                    xPtr, &incx,
                    &beta,
                    yPtr, &incy);
            }
        }

        /// <summary>
        /// Performs a rank-1 update (also called a r1 update) of the real
        /// `m`-by-`n` matrix `A` as <c>A := alpha * x.y' + A</c>, where `x` and
        /// `y` are real vectors, `alpha` is a real scalar, and `y'` represents
        /// the transpose of the real vector `y`.
        ///
        /// Note that the rank-1 update is also called a r1 update because
        /// `x.y'` produces a matrix of rank 1.
        ///
        /// This backend specific routine is a BLAS xGER.
        /// </summary>
        /// <param name="m">
        /// Number of rows in the matrix `A`.
        /// Also indirectly the number of elements in the vector `x`.
        /// `m &gt;= 0`.
        /// </param>
        /// <param name="n">
        /// Number of columns in the matrix `A`.
        /// Also indirectly the number of elements in the vector `y`.
        /// `n &gt;= 0`.
        /// </param>
        /// <param name="x">
        /// Vector `x` of length `m`.
        /// The vector `x` is also known as a real vector of `m` elements that participates
        /// in the outer product of the real vectors `x` and `y`.
        /// </param>
        /// <param name="y">
        /// Vector `y` of length `n`.
        /// The vector `y` is also known as a real vector of `n` elements that participates
        /// in the outer product of the real vectors `x` and `y`.
        /// </param>
        unsafe public static void Dger(
            int m, int n,
            BlasScalar alpha,
            BlasScalar[] x, int incx,
            BlasScalar[] y, int incy,
            BlasScalar[] a, int lda)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            fixed (BlasScalar* yPtr = y)
            {
                // The outer product is added into a[i + j*lda] for i < m and j < n, so lda >=
                // max(1, m). For example, m = 2 and n = 3 touch six entries and leave any padding
                // rows beyond m untouched.
                ManagedBlasProvider.dger_(
                    &m, &n,
                    &alpha,
                    xPtr, &incx,
                    yPtr, &incy,
                    aPtr, &lda);
            }
        }

        /// <summary>
        /// Additional BLAS 2-level function.
        /// This backend specific routine is a symmetric banded matrix-vector multiplication
        /// using the BLAS interface.
        /// </summary>
        /// <param name="triangleMode">Which triangular part of the symmetric band matrix 'A' should be used.</param>
        /// <param name="n">Number of rows in the symmetric banded matrix. `n &gt;= 0`.</param>
        unsafe public static void Dsbmv(
            MatrixTriangleMode triangleMode, int n, int k,
            BlasScalar alpha,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx,
            BlasScalar beta,
            BlasScalar[] y, int incy)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            fixed (BlasScalar* yPtr = y)
            {
                // Any value other than Lower selects the upper triangle.
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                // Only the diagonal and the k off-diagonals of the selected triangle are stored,
                // so lda >= k + 1. On return y holds alpha*A*x + beta*y.
                ManagedBlasProvider.dsbmv_(
                    &cTriangleMode, &n, &k,
                    &alpha, aPtr, &lda,
                    xPtr, &incx,
                    &beta,
                    yPtr, &incy);
            }
        }

        /// <summary>
        /// Performs a rank-1 update (also called a r1 update) of the symmetric real
        /// matrix `A` of size `n`-by-`n` as <c>A := alpha * x.x' + A</c>, where `x` is a real vector,
        /// `alpha` is a real scalar, and `x'` represents the transpose of the `n`-by-`1` real vector `x`.
        ///
        /// Note that the rank-1 update is also called a r1 update because
        /// `x.x'` produces a matrix of rank 1.
        ///
        /// This backend specific routine is a BLAS xSYR.
        /// </summary>
        /// <param name="triangleMode">Which triangular part of the (symmetric) matrix 'A' from which to access its data.</param>
        /// <param name="n">
        /// Order of the matrix `A`, also indirectly the number of elements in the vector `x`.
        /// `n &gt;= 0`.
        /// </param>
        /// <param name="x">
        /// Vector `x` of length `n`.
        /// The vector `x` is also known as a real vector of `n` elements that participates
        /// in the outer product of the real vector `x`.
        /// </param>
        unsafe public static void Dsyr(
            MatrixTriangleMode triangleMode, int n,
            BlasScalar alpha,
            BlasScalar[] x, int incx,
            BlasScalar[] a, int lda)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            {
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                // Only the selected triangle of a is written, and the other triangle keeps
                // whatever it held. Code that reads the full matrix afterwards has to mirror the
                // result itself.
                ManagedBlasProvider.dsyr_(
                    &cTriangleMode, &n,
                    &alpha,
                    xPtr, &incx,
                    aPtr, &lda);
            }
        }

        /// <summary>
        /// Performs a rank-2 update of the symmetric real matrix `A` of size `n`-by-`n`
        /// as <c>A := alpha * x.y' + alpha * y.x' + A</c>, where `x` and `y` are real vectors
        /// and `alpha` is a real scalar.
        ///
        /// This backend specific routine is a BLAS xSYR2.
        /// </summary>
        /// <param name="n">
        /// Order of the matrix `A`, also indirectly the number of elements in the vectors `x` and `y`.
        /// `n &gt;= 0`.
        /// </param>
        unsafe public static void Dsyr2(
            MatrixTriangleMode triangleMode, int n,
            BlasScalar alpha,
            BlasScalar[] x, int incx,
            BlasScalar[] y, int incy,
            BlasScalar[] a, int lda)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            fixed (BlasScalar* yPtr = y)
            {
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                // As in Dsyr, only the chosen triangle receives alpha*(x.y' + y.x'), and the
                // opposite triangle is left as it was.
                ManagedBlasProvider.dsyr2_(
                    &cTriangleMode, &n,
                    &alpha,
                    xPtr, &incx,
                    yPtr, &incy,
                    aPtr, &lda);
            }
        }

        /// <summary>
        /// This function performs the triangular matrix-vector multiplication
        /// of the form <c>x := A*x</c> OR <c>x := A'*x</c>, where `A` is the
        /// triangular banded matrix and `x` is a one-dimensional vector.
        ///
        /// This backend specific routine is a BLAS xTBMV.
        /// </summary>
        unsafe public static void Dtbmv(
            MatrixTriangleMode triangleMode, TransposeOperation transA, MatrixDiagonalMode diag,
            int n, int k,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            {
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                var cTransA = (transA == TransposeOperation.None || transA == TransposeOperation.Conjugate) ? (sbyte)'N' : (sbyte)'T';
                // Any value other than NonUnitDiagonal is sent as 'U', which makes the engine take
                // every diagonal entry as 1 without reading it from a.
                var cDiag = (diag == MatrixDiagonalMode.NonUnitDiagonal) ? (sbyte)'N' : (sbyte)'U';
                // The product overwrites x in place, so x must not be needed in its original form
                // afterwards. The band layout matches Dsbmv, with lda >= k + 1.
                ManagedBlasProvider.dtbmv_(
                    &cTriangleMode, &cTransA, &cDiag,
                    &n, &k,
                    aPtr, &lda,
                    xPtr, &incx);
            }
        }

        /// <summary>
        /// This function performs the triangular banded matrix-vector solution of `x`,
        /// where either <c>A*x = b</c> OR <c>A'*x = b</c>, where `A` is the triangular banded matrix,
        /// `A'` is the transpose of `A`, and `x` and `b` are one-dimensional vectors.
        ///
        /// This backend specific routine is a BLAS xTBSV.
        /// </summary>
        unsafe public static void Dtbsv(
            MatrixTriangleMode triangleMode, TransposeOperation transA, MatrixDiagonalMode diag,
            int n, int k,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            {
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                var cTransA = (transA == TransposeOperation.None || transA == TransposeOperation.Conjugate) ? (sbyte)'N' : (sbyte)'T';
                var cDiag = (diag == MatrixDiagonalMode.NonUnitDiagonal) ? (sbyte)'N' : (sbyte)'U';
                // On entry x holds b, and on return it holds the solution. With a non-unit
                // diagonal, a zero diagonal entry gives infinities or NaNs in x rather than an
                // error.
                ManagedBlasProvider.dtbsv_(
                    &cTriangleMode, &cTransA, &cDiag,
                    &n, &k,
                    aPtr, &lda,
                    xPtr, &incx);
            }
        }

        /// <summary>
        /// This function performs the triangular matrix-vector multiplication
        /// of the form <c>x := A*x</c> OR <c>x := A'*x</c>, where `A` is the
        /// triangular matrix and `x` is a one-dimensional vector.
        ///
        /// This backend specific routine is a BLAS xTRMV.
        /// </summary>
        unsafe public static void Dtrmv(
            MatrixTriangleMode triangleMode, TransposeOperation transA, MatrixDiagonalMode diag,
            int n,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            {
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                var cTransA = (transA == TransposeOperation.None || transA == TransposeOperation.Conjugate) ? (sbyte)'N' : (sbyte)'T';
                var cDiag = (diag == MatrixDiagonalMode.NonUnitDiagonal) ? (sbyte)'N' : (sbyte)'U';
                // The product overwrites x in place, and lda >= max(1, n) for the column-major
                // n-by-n matrix.
                ManagedBlasProvider.dtrmv_(
                    &cTriangleMode, &cTransA, &cDiag,
                    &n,
                    aPtr, &lda,
                    xPtr, &incx);
            }
        }

        /// <summary>
        /// This function performs the triangular matrix-vector solution of `x`,
        /// where either `A*x = b` OR `A'*x = b`, where `A` is the triangular matrix,
        /// `A'` is the transpose of `A`, and `x` and `b` are one-dimensional vectors.
        ///
        /// This backend specific routine is a BLAS xTRSV.
        /// </summary>
        unsafe public static void Dtrsv(
            MatrixTriangleMode triangleMode, TransposeOperation transA, MatrixDiagonalMode diag,
            int n,
            BlasScalar[] a, int lda,
            BlasScalar[] x, int incx)
        {
            fixed (BlasScalar* aPtr = a)
            fixed (BlasScalar* xPtr = x)
            {
                var cTriangleMode = (triangleMode == MatrixTriangleMode.Lower) ? (sbyte)'L' : (sbyte)'U';
                var cTransA = (transA == TransposeOperation.None || transA == TransposeOperation.Conjugate) ? (sbyte)'N' : (sbyte)'T';
                var cDiag = (diag == MatrixDiagonalMode.NonUnitDiagonal) ? (sbyte)'N' : (sbyte)'U';
                // x holds b on entry and the solution on return. The solve does not test for
                // singularity, so a zero diagonal entry shows up only as non-finite values.
                ManagedBlasProvider.dtrsv_(
                    &cTriangleMode, &cTransA, &cDiag,
                    &n,
                    aPtr, &lda,
                    xPtr, &incx);
            }
        }
    }
}
