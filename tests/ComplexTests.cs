/*
 * Exercises complex-valued parts of the library: a three-argument function whose delegate can be
 * replaced, a complex Taylor series, the XML writer for complex matrices, and the Newton solver
 * for complex nonlinear systems. Results are compared part by part through AssertComplex. Input
 * vectors are built with the Vector helper. The Newton cases cover a linear system, a quadratic
 * system and the ArgumentException cases for mismatched sizes.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SmartMathLibrary;
using SmartMathLibrary.IO;
using SmartMathLibrary.SystemSolver;
using Xunit;

public class ComplexTests
{
    /// <summary>
    /// Uses xUnit's decimal-places overload, so digits is the number of decimal places each part
    /// must match.
    /// </summary>
    private static void AssertComplex(double real, double imaginary, ComplexNumber actual, int digits)
    {
        Assert.Equal(real, actual.RealNumberPart, digits);
        Assert.Equal(imaginary, actual.ImaginaryNumberPart, digits);
    }

    /// <summary>
    /// Copies the values one index at a time into a GeneralComplexVector of the same length.
    /// </summary>
    private static GeneralComplexVector Vector(params ComplexNumber[] values)
    {
        GeneralComplexVector vector = new GeneralComplexVector(values.Length);
        for (int i = 0; i < values.Length; i++)
        {
            vector[i] = values[i];
        }
        return vector;
    }

    [Fact]
    public void TrivariateFunctionUsesCurrentDelegate()
    {
        HardTrivariateComplexFunction function = new HardTrivariateComplexFunction((a, b, c) => a * b + c);
        ComplexNumber one = new ComplexNumber(1, 1), two = new ComplexNumber(2), minusOne = new ComplexNumber(-1);
        // With a·b + c, the inputs give (1+i)·2 − 1 = 1+2i.
        AssertComplex(1, 2, function.SolveAt(one, two, minusOne), 12);
        // SolveAt must use the delegate assigned here, giving (1+i)/2 + 1 = 1.5+0.5i.
        function.HardComplexFunctionPointer = (a, b, c) => a / b - c;
        AssertComplex(1.5, 0.5, function.SolveAt(one, two, minusOne), 12);
    }

    [Fact]
    public void TaylorComplexSeriesSumsComponents()
    {
        TaylorComplexSeries series = new TaylorComplexSeries();
        // A series with no components and an unset constant evaluates to zero.
        AssertComplex(0, 0, series.SolveAt(new ComplexNumber(3, 4)), 12);
        series.ConstantValue = new ComplexNumber(1);
        series.Components.Add(new TaylorComplexSeriesComponent(new ComplexNumber(1), 1, new ComplexNumber(0)));
        series.Components.Add(new TaylorComplexSeriesComponent(new ComplexNumber(0.5), 2, new ComplexNumber(0)));
        // At z = i, the constant plus both components gives 1 + 1·i + 0.5·i² = 0.5 + i.
        AssertComplex(0.5, 1, series.SolveAt(new ComplexNumber(0, 1)), 12);
    }

    [Fact]
    public void ComplexMatrixFileWriterWritesRowsAndColumns()
    {
        // Position (0,1) is never set, so the first row's second column keeps whatever a new
        // ComplexMatrix holds.
        ComplexMatrix matrix = new ComplexMatrix(3, 2);
        matrix.SetValueAtPosition(0, 0, new ComplexNumber(1, 2));
        matrix.SetValueAtPosition(1, 0, new ComplexNumber(9, 9));
        matrix.SetValueAtPosition(1, 1, new ComplexNumber(4, 5));
        matrix.SetValueAtPosition(2, 0, new ComplexNumber(8, 10));
        matrix.SetValueAtPosition(2, 1, new ComplexNumber(2, 3));
        MemoryStream stream = new MemoryStream();
        // UTF8Encoding(false) writes no byte order mark, so the decoded text can be matched from
        // its first character.
        ComplexMatrixFileWriter writer = new ComplexMatrixFileWriter(stream, new UTF8Encoding(false));
        writer.Write(matrix);
        writer.Close();
        // The bytes are read only after Close, so the text holds everything the writer emitted and
        // parses as a whole document.
        string xml = Encoding.UTF8.GetString(stream.ToArray());
        // The exact prefix pins down element names, nesting order, and the absence of whitespace
        // or an XML declaration before the root.
        Assert.StartsWith("<ComplexMatrices><ComplexMatrix><Row><Column><RealNumberPart>1</RealNumberPart><ImaginaryNumberPart>2</ImaginaryNumberPart></Column>", xml);
        XElement[] rows = XDocument.Parse(xml).Root.Element("ComplexMatrix").Elements("Row").ToArray();
        Assert.Equal(3, rows.Length);
        // The third row's second column is the value set at (2,1), which is 2+3i.
        XElement last = rows[2].Elements("Column").ElementAt(1);
        Assert.Equal("2", last.Element("RealNumberPart").Value);
        Assert.Equal("3", last.Element("ImaginaryNumberPart").Value);
    }

    [Fact]
    public void NewtonSolvesLinearAndNonLinearComplexSystems()
    {
        // The equations z0 + z1 = 3+i and z0 − z1 = 1−i give z0 = 2 and z1 = 1+i.
        NewtonComplexNonLinearSystemSolver linear = new NewtonComplexNonLinearSystemSolver(new[]
        {
            new HardMultivariateComplexFunction(z => z[0] + z[1] - new ComplexNumber(3, 1)),
            new HardMultivariateComplexFunction(z => z[0] - z[1] - new ComplexNumber(1, -1))
        });
        GeneralComplexVector x = linear.SolveNonLinearSystem(Vector(new ComplexNumber(0), new ComplexNumber(0)), 50, 1e-8);
        AssertComplex(2, 0, x[0], 6);
        AssertComplex(1, 1, x[1], 6);
        Assert.False(linear.PrecisionError);

        // The roots are z0 = ±i with z1 = 2·z0. Both starting points lie in the upper half-plane,
        // where Newton's method for z² + 1 converges to +i, so x = (i, 2i) is expected.
        NewtonComplexNonLinearSystemSolver quadratic = new NewtonComplexNonLinearSystemSolver(new ComplexNonLinearEquationSystem(new[]
        {
            new HardMultivariateComplexFunction(z => z[0] * z[0] + new ComplexNumber(1)),
            new HardMultivariateComplexFunction(z => z[1] - z[0] * 2)
        }));
        // The oblique start is required to agree to four places, and the purely imaginary start
        // below to six.
        x = quadratic.SolveNonLinearSystem(Vector(new ComplexNumber(0.5, 0.5), new ComplexNumber(0)), 100, 1e-8);
        AssertComplex(0, 1, x[0], 4);
        AssertComplex(0, 2, x[1], 4);
        x = quadratic.SolveNonLinearSystem(Vector(new ComplexNumber(0, 0.5), new ComplexNumber(0)), 100, 1e-8);
        AssertComplex(0, 1, x[0], 6);
        AssertComplex(0, 2, x[1], 6);

        // A start vector shorter than the number of functions must throw ArgumentException.
        Assert.Throws<ArgumentException>(() => quadratic.SolveNonLinearSystem(Vector(new ComplexNumber(0)), 10, 1e-8));
        // A one-function system is rejected too, even though its start vector has a matching
        // length.
        NewtonComplexNonLinearSystemSolver single = new NewtonComplexNonLinearSystemSolver(new[] { new HardMultivariateComplexFunction(z => z[0]) });
        Assert.Throws<ArgumentException>(() => single.SolveNonLinearSystem(Vector(new ComplexNumber(0)), 10, 1e-8));
    }
}
