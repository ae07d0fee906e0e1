/*
 * Checks the managed BLAS level-2 routines on small column-major cases worked by hand: general and
 * banded matrix-vector products, rank-one and rank-two updates, and triangular products and
 * solves, including that entries outside the chosen triangle stay untouched.
 */
using SmartMathLibrary.Blas;
using Xunit;

public class BlasLevel2Tests
{
    // A = [[1,2,3],[4,5,6]] in column-major order.
    private static readonly double[] A23 = { 1, 4, 2, 5, 3, 6 };

    [Fact]
    public void GeneralProductsAndRankOneUpdate()
    {
        double[] y = new double[2];
        // A · (1, 1, 1) gives the row sums, (1 + 2 + 3, 4 + 5 + 6) = (6, 15).
        ManagedBlasLevel2.Dgemv(TransposeOperation.None, 2, 3, 1, A23, 2, new double[] { 1, 1, 1 }, 1, 0, y, 1);
        Assert.Equal(new double[] { 6, 15 }, y);

        double[] yt = new double[3];
        // Aᵀ · (1, 1) gives the column sums (5, 7, 9).
        ManagedBlasLevel2.Dgemv(TransposeOperation.Transpose, 2, 3, 1, A23, 2, new double[] { 1, 1 }, 1, 0, yt, 1);
        Assert.Equal(new double[] { 5, 7, 9 }, yt);

        double[] a = new double[4];
        // a += x·yᵀ with x = (1, 2) and y = (3, 4) gives [[3, 4], [6, 8]], stored by columns as 3,
        // 6, 4, 8.
        ManagedBlasLevel2.Dger(2, 2, 1, new double[] { 1, 2 }, 1, new double[] { 3, 4 }, 1, a, 2);
        Assert.Equal(new double[] { 3, 6, 4, 8 }, a);
    }

    [Fact]
    public void ConjugateActsAsNoneAndConjugateTransposeAsTranspose()
    {
        double[] y = { 1, 1 };
        // With real data, Conjugate acts as None: 2 · (6, 15) + 1 · (1, 1) = (13, 31).
        ManagedBlasLevel2.Dgemv(TransposeOperation.Conjugate, 2, 3, 2, A23, 2, new double[] { 1, 1, 1 }, 1, 1, y, 1);
        Assert.Equal(new double[] { 13, 31 }, y);

        double[] yt = new double[3];
        ManagedBlasLevel2.Dgemv(TransposeOperation.ConjugateTranspose, 2, 3, 1, A23, 2, new double[] { 1, 1 }, 1, 0, yt, 1);
        Assert.Equal(new double[] { 5, 7, 9 }, yt);
    }

    [Fact]
    public void BandedProducts()
    {
        // [[1,2,0],[3,4,5],[0,6,7]] with one sub- and one superdiagonal.
        double[] band = { 0, 1, 3, 2, 4, 6, 5, 7, 0 };
        // In band storage with lda 3, column j holds A(i, j) at row 1 + i - j, so the zeros pad
        // the unused corners; the row sums are (3, 12, 13).
        double[] y = new double[3];
        ManagedBlasLevel2.Dgbmv(TransposeOperation.None, 3, 3, 1, 1, 1, band, 3, new double[] { 1, 1, 1 }, 1, 0, y, 1);
        Assert.Equal(new double[] { 3, 12, 13 }, y);

        // Symmetric [[1,2,0],[2,3,4],[0,4,5]] from its upper band.
        double[] symmetric = { 0, 1, 2, 3, 4, 5 };
        double[] ys = new double[3];
        // Each upper-band column holds the entry above the diagonal, then the diagonal entry; the
        // row sums of the full symmetric matrix are (1 + 2, 2 + 3 + 4, 4 + 5) = (3, 9, 9).
        ManagedBlasLevel2.Dsbmv(MatrixTriangleMode.Upper, 3, 1, 1, symmetric, 2, new double[] { 1, 1, 1 }, 1, 0, ys, 1);
        Assert.Equal(new double[] { 3, 9, 9 }, ys);
    }

    [Fact]
    public void SymmetricUpdatesTouchOnlyTheChosenTriangle()
    {
        double[] a = { 0, 99, 0, 0 };
        // x·xᵀ with x = (1, 2) adds 1, 2 and 4 to the upper entries, while the lower entry, index
        // 1, keeps 99.
        ManagedBlasLevel2.Dsyr(MatrixTriangleMode.Upper, 2, 1, new double[] { 1, 2 }, 1, a, 2);
        Assert.Equal(new double[] { 1, 99, 2, 4 }, a);

        double[] b = { 0, 0, 99, 0 };
        // x·yᵀ + y·xᵀ gives 2 · 1 · 3 = 6, 2 · 3 + 4 · 1 = 10 and 2 · 2 · 4 = 16 in the lower
        // triangle, while index 2 keeps 99.
        ManagedBlasLevel2.Dsyr2(MatrixTriangleMode.Lower, 2, 1, new double[] { 1, 2 }, 1, new double[] { 3, 4 }, 1, b, 2);
        Assert.Equal(new double[] { 6, 10, 99, 16 }, b);
    }

    [Fact]
    public void TriangularProductsAndSolves()
    {
        // Upper [[2,3],[.,4]]; the stored 99 lies in the unused lower triangle.
        double[] a = { 2, 99, 3, 4 };
        double[] x = { 1, 1 };
        // [[2, 3], [0, 4]] · (1, 1) = (5, 4), and the solve that follows must bring x back to (1,
        // 1).
        ManagedBlasLevel2.Dtrmv(MatrixTriangleMode.Upper, TransposeOperation.None, MatrixDiagonalMode.NonUnitDiagonal, 2, a, 2, x, 1);
        Assert.Equal(new double[] { 5, 4 }, x);
        ManagedBlasLevel2.Dtrsv(MatrixTriangleMode.Upper, TransposeOperation.None, MatrixDiagonalMode.NonUnitDiagonal, 2, a, 2, x, 1);
        Assert.Equal(new double[] { 1, 1 }, x);

        double[] b = { 2, 7 };
        // Uᵀ = [[2, 0], [3, 4]] with right side (2, 7) gives x0 = 1, and then 3 + 4·x1 = 7 gives
        // x1 = 1.
        ManagedBlasLevel2.Dtrsv(MatrixTriangleMode.Upper, TransposeOperation.Transpose, MatrixDiagonalMode.NonUnitDiagonal, 2, a, 2, b, 1);
        Assert.Equal(new double[] { 1, 1 }, b);

        double[] u = { 1, 1 };
        // With a unit diagonal, the stored 2 and 4 are read as 1: [[1, 3], [0, 1]] · (1, 1) = (4,
        // 1).
        ManagedBlasLevel2.Dtrmv(MatrixTriangleMode.Upper, TransposeOperation.None, MatrixDiagonalMode.UnitDiagonal, 2, a, 2, u, 1);
        Assert.Equal(new double[] { 4, 1 }, u);

        double[] band = { 0, 2, 3, 4 };
        double[] xb = { 1, 1 };
        // This band holds the same upper matrix as a, with column j given as the entry above the
        // diagonal and then the diagonal entry, so the product and the solve must match the dense
        // results.
        ManagedBlasLevel2.Dtbmv(MatrixTriangleMode.Upper, TransposeOperation.None, MatrixDiagonalMode.NonUnitDiagonal, 2, 1, band, 2, xb, 1);
        Assert.Equal(new double[] { 5, 4 }, xb);
        ManagedBlasLevel2.Dtbsv(MatrixTriangleMode.Upper, TransposeOperation.None, MatrixDiagonalMode.NonUnitDiagonal, 2, 1, band, 2, xb, 1);
        Assert.Equal(new double[] { 1, 1 }, xb);
    }
}
