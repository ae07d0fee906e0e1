using System.Runtime.InteropServices;

namespace SmartMathLibrary.Blas.Engine
{
    /// <summary>
    /// Binds the double-precision BLAS level-2 routines of the system's reference BLAS
    /// (libblas.so.3) with their Fortran calling convention: every argument by address.
    /// </summary>
    public static unsafe class ManagedBlasProvider
    {
        #region Methods

        /// <summary>
        /// Banded matrix-vector product y := alpha*op(A)*x + beta*y.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dgbmv_(sbyte* trans, int* m, int* n, int* kl, int* ku, double* alpha, double* a, int* lda, double* x, int* incx, double* beta, double* y, int* incy);

        /// <summary>
        /// General matrix-vector product y := alpha*op(A)*x + beta*y.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dgemv_(sbyte* trans, int* m, int* n, double* alpha, double* a, int* lda, double* x, int* incx, double* beta, double* y, int* incy);

        /// <summary>
        /// Rank-1 update A := alpha*x*y' + A.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dger_(int* m, int* n, double* alpha, double* x, int* incx, double* y, int* incy, double* a, int* lda);

        /// <summary>
        /// Symmetric banded matrix-vector product y := alpha*A*x + beta*y.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dsbmv_(sbyte* uplo, int* n, int* k, double* alpha, double* a, int* lda, double* x, int* incx, double* beta, double* y, int* incy);

        /// <summary>
        /// Symmetric rank-1 update A := alpha*x*x' + A.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dsyr_(sbyte* uplo, int* n, double* alpha, double* x, int* incx, double* a, int* lda);

        /// <summary>
        /// Symmetric rank-2 update A := alpha*x*y' + alpha*y*x' + A.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dsyr2_(sbyte* uplo, int* n, double* alpha, double* x, int* incx, double* y, int* incy, double* a, int* lda);

        /// <summary>
        /// Triangular banded matrix-vector product x := op(A)*x.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dtbmv_(sbyte* uplo, sbyte* trans, sbyte* diag, int* n, int* k, double* a, int* lda, double* x, int* incx);

        /// <summary>
        /// Triangular banded solve op(A)*x = b, with b in x.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dtbsv_(sbyte* uplo, sbyte* trans, sbyte* diag, int* n, int* k, double* a, int* lda, double* x, int* incx);

        /// <summary>
        /// Triangular matrix-vector product x := op(A)*x.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dtrmv_(sbyte* uplo, sbyte* trans, sbyte* diag, int* n, double* a, int* lda, double* x, int* incx);

        /// <summary>
        /// Triangular solve op(A)*x = b, with b in x.
        /// </summary>
        [DllImport("libblas.so.3")]
        public static extern void dtrsv_(sbyte* uplo, sbyte* trans, sbyte* diag, int* n, double* a, int* lda, double* x, int* incx);

        #endregion
    }
}
