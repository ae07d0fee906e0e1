/*
 * Covers the core vector and matrix types: four-dimensional vector arithmetic, the XML vector
 * writer, a 2D scale matrix, Gaussian elimination, matrix inversion, and an eigenvalue search
 * built on Givens rotations. Square and Transpose are helpers that copy values element by element.
 * The Givens tests multiply the returned rotations into E and check that Eᵀ·A·E has small entries
 * below its diagonal.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SmartMathLibrary;
using SmartMathLibrary.IO;
using SmartMathLibrary.SystemSolver;
using Xunit;

public class MatrixCoreTests
{
    /// <summary>
    /// The size comes only from the first dimension of values, so the array must be square.
    /// </summary>
    private static SquareMatrix Square(double[,] values)
    {
        SquareMatrix matrix = new SquareMatrix(values.GetLength(0));
        for (int i = 0; i < matrix.Rows; i++)
        {
            for (int j = 0; j < matrix.Columns; j++)
            {
                matrix.SetValueAtPosition(new MatrixPosition(i, j), values[i, j]);
            }
        }
        return matrix;
    }

    /// <summary>
    /// Builds an m.Columns × m.Rows matrix with t(j,i) = m(i,j).
    /// </summary>
    private static Matrix Transpose(Matrix m)
    {
        Matrix t = new Matrix(m.Columns, m.Rows);
        for (int i = 0; i < m.Rows; i++)
            for (int j = 0; j < m.Columns; j++)
                t.SetValueAtPosition(j, i, m.GetValueAtPosition(i, j));
        return t;
    }

    [Fact]
    public void GeneralVector4DOperations()
    {
        GeneralVector4D a = new GeneralVector4D(1, 2, 3, 4);
        GeneralVector4D b = new GeneralVector4D(4, 3, 2, 1);
        GeneralVector4D sum = a + b;
        Assert.Equal(new double[] { 5, 5, 5, 5 }, sum.VectorData);
        Assert.Equal(new double[] { -3, -1, 1, 3 }, (a - b).VectorData);
        // a * b is the dot product 1·4 + 2·3 + 3·2 + 4·1 = 20.
        Assert.Equal(20, a * b);
        Assert.Equal(new double[] { 2, 4, 6, 8 }, (2 * a).VectorData);
        Assert.Equal(new double[] { 2, 4, 6, 8 }, (a * 2).VectorData);
        // Changing the copy's X must leave a untouched.
        GeneralVector4D copy = new GeneralVector4D(a);
        copy.X = 10;
        Assert.Equal(1, a.X);
    }

    [Fact]
    public void GeneralVectorFileWriterWritesVectors()
    {
        StringWriter text = new StringWriter();
        // Each Write adds one Vector element, with one Column per entry, inside a single Vectors
        // root. The text is read after Close and expected to contain no whitespace.
        GeneralVectorFileWriter writer = new GeneralVectorFileWriter(text);
        writer.Write(new GeneralVector(new double[] { 3, 4 }));
        writer.Write(new GeneralVector(new double[] { 1 }));
        writer.Close();
        Assert.Equal("<Vectors><Vector><Column>3</Column><Column>4</Column></Vector><Vector><Column>1</Column></Vector></Vectors>", text.ToString());
        Assert.Equal(2, XDocument.Parse(text.ToString()).Root.Elements("Vector").Count());
    }

    [Fact]
    public void ScaleMatrixScalesPoint()
    {
        // A diagonal scale by 2 and 3 maps (1,1) to (2,3).
        Matrix scale = new ScaleMatrix2D(2, 3).GetScaleMatrix();
        GeneralVector point = scale * new GeneralVector(new double[] { 1, 1 });
        Assert.Equal(new double[] { 2, 3 }, point.VectorData);
    }

    [Fact]
    public void GaussSolverSolvesWithZeroPivot()
    {
        // The equations 2x + y = 5 and x + 3y = 10 give x = 1 and y = 3.
        GaussLinearSystemSolver solver = new GaussLinearSystemSolver(
            new Matrix(new double[,] { { 2, 1 }, { 1, 3 } }), new GeneralVector(new double[] { 5, 10 }));
        GeneralVector x = solver.SolveLinearSystem();
        Assert.Equal(1, x[0], 12);
        Assert.Equal(3, x[1], 12);

        // The new matrix has a zero at (0,0), so elimination must exchange rows. The equations 0·x
        // + y = 2 and x + y = 3 give (1, 2). The same solver is reused through its properties.
        solver.CoefficientMatrix = new Matrix(new double[,] { { 0, 1 }, { 1, 1 } });
        solver.ResultVector = new GeneralVector(new double[] { 2, 3 });
        x = solver.SolveLinearSystem();
        Assert.Equal(1, x[0], 12);
        Assert.Equal(2, x[1], 12);
    }

    [Fact]
    public void InverseMatrixTimesMatrixIsIdentity()
    {
        // The zero at (0,0) needs a row exchange. The determinant is 0 − 1·16 + 2·(−4) = −24, so
        // the matrix is invertible.
        Matrix a = new Matrix(new double[,] { { 0, 1, 2 }, { 3, 4, 5 }, { 1, 0, 7 } });
        InverseMatrix inverse = InverseMatrix.FromMatrix(a);
        Matrix product = a * inverse;
        for (int i = 0; i < 3; i++)
            for (int j = 0; j < 3; j++)
                Assert.Equal(i == j ? 1 : 0, product.GetValueAtPosition(i, j), 12);
        // FromMatrix must leave its input unchanged.
        Assert.Equal(0, a.GetValueAtPosition(0, 0));
        Assert.Throws<ArgumentNullException>(() => InverseMatrix.FromMatrix(null));
    }

    [Fact]
    public void GivensDecompositionFindsEigenvalues()
    {
        // The eigenvalues are about −34.20, 16.06 and 156.14, which sum to the trace 12 + 167 − 41
        // = 138.
        SquareMatrix a = Square(new double[,] { { 12, -51, 4 }, { 6, 167, -68 }, { -4, 24, -41 } });
        GivensQRDecomposition decomposition = new GivensQRDecomposition(a);
        GivensRotationMatrix[] rotations = decomposition.ExecuteDecomposition(0.01, 100);
        Assert.False(decomposition.PrecisionError);
        Matrix e = new IdentityMatrix(3);
        // Multiplies the rotations in the order they are returned to form the accumulated
        // orthogonal matrix E.
        foreach (GivensRotationMatrix rotation in rotations)
        {
            e = e * rotation;
        }
        // For a non-symmetric matrix, the orthogonal similarity Eᵀ·A·E tends to upper triangular
        // form. The entries below the diagonal must therefore be within 0.01, and the diagonal
        // carries the eigenvalues.
        Matrix d = Transpose(e) * a * e;
        for (int i = 1; i < 3; i++)
            for (int j = 0; j < i; j++)
                Assert.InRange(Math.Abs(d.GetValueAtPosition(i, j)), 0, 0.01);
        double[] diagonal = { d.GetValueAtPosition(0, 0), d.GetValueAtPosition(1, 1), d.GetValueAtPosition(2, 2) };
        // Sorting makes the check independent of the order in which the eigenvalues appear on the
        // diagonal.
        Array.Sort(diagonal);
        Assert.Equal(-34.20, diagonal[0], 1);
        Assert.Equal(16.06, diagonal[1], 1);
        Assert.Equal(156.14, diagonal[2], 1);
        // The decomposition must not modify the matrix it was given.
        Assert.Equal(12, a.GetValueAtPosition(0, 0));

        // With only one iteration allowed, the 0.01 target is not met and PrecisionError must be
        // set.
        decomposition.ExecuteDecomposition(0.01, 1);
        Assert.True(decomposition.PrecisionError);
    }

    [Fact]
    public void GivensDecompositionDiagonalizesSymmetricMatrix()
    {
        // [[2,1],[1,2]] is symmetric with eigenvalues 1 and 3. The entry (0,1) of Eᵀ·A·E must
        // vanish, and the larger diagonal entry must be 3.
        SquareMatrix a = Square(new double[,] { { 2, 1 }, { 1, 2 } });
        Matrix e = new IdentityMatrix(2);
        foreach (GivensRotationMatrix rotation in new GivensQRDecomposition(a).ExecuteDecomposition(1e-9, 200))
        {
            e = e * rotation;
        }
        Matrix d = Transpose(e) * a * e;
        Assert.Equal(0, d.GetValueAtPosition(0, 1), 6);
        Assert.Equal(3, Math.Max(d.GetValueAtPosition(0, 0), d.GetValueAtPosition(1, 1)), 6);
    }
}
