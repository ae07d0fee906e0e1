/*
 * Checks the successive over-relaxation solver for complex systems on one 2×2 system whose exact
 * answer is x = (1, i). Every SolveLinearSystem overload is run, and the PrecisionError flag is
 * read after the calls. Each test builds its own solver because the flag is state kept on the
 * solver between calls.
 */
using System;
using SmartMathLibrary;
using SmartMathLibrary.SystemSolver;
using Xunit;

public class ComplexSorTests
{
    /// <summary>
    /// The matrix is [[4, 1+i], [1−i, 3]] and b = (3+i, 1+2i). With x = (1, i), row 0 gives 4 +
    /// (1+i)·i = 3+i and row 1 gives (1−i) + 3i = 1+2i.
    /// </summary>
    private static SORComplexLinearSystemSolver CreateSolver()
    {
        ComplexMatrix a = new ComplexMatrix(2, 2);
        a.SetValueAtPosition(0, 0, new ComplexNumber(4));
        a.SetValueAtPosition(0, 1, new ComplexNumber(1, 1));
        a.SetValueAtPosition(1, 0, new ComplexNumber(1, -1));
        a.SetValueAtPosition(1, 1, new ComplexNumber(3));
        GeneralComplexVector b = new GeneralComplexVector(2);
        b[0] = new ComplexNumber(3, 1);
        b[1] = new ComplexNumber(1, 2);
        return new SORComplexLinearSystemSolver(new ComplexLinearEquationSystem(a, b));
    }

    /// <summary>
    /// Each real and imaginary part must lie within 1e-12 of the exact solution (1, i).
    /// </summary>
    private static void AssertSolution(GeneralComplexVector x)
    {
        Assert.InRange(Math.Abs(x[0].RealNumberPart - 1), 0, 1e-12);
        Assert.InRange(Math.Abs(x[0].ImaginaryNumberPart), 0, 1e-12);
        Assert.InRange(Math.Abs(x[1].RealNumberPart), 0, 1e-12);
        Assert.InRange(Math.Abs(x[1].ImaginaryNumberPart - 1), 0, 1e-12);
    }

    [Fact]
    public void EachOverloadSolvesTheComplexSystem()
    {
        SORComplexLinearSystemSolver solver = CreateSolver();
        // The same start vector is passed to each overload that takes one.
        GeneralComplexVector start = new GeneralComplexVector(2);
        AssertSolution(solver.SolveLinearSystem());
        Assert.False(solver.PrecisionError);
        AssertSolution(solver.SolveLinearSystem(start));
        AssertSolution(solver.SolveLinearSystem(start, 100));
        AssertSolution(solver.SolveLinearSystem(start, 100, 1e-14));
        Assert.False(solver.PrecisionError);
    }

    [Fact]
    public void TooFewIterationsReportPrecisionError()
    {
        SORComplexLinearSystemSolver solver = CreateSolver();
        // One iteration cannot reach 1e-14, so the flag must be set, and the following
        // two-argument call is expected to set it as well.
        solver.SolveLinearSystem(new GeneralComplexVector(2), 1, 1e-14);
        Assert.True(solver.PrecisionError);
        solver.SolveLinearSystem(new GeneralComplexVector(2), 1);
        Assert.True(solver.PrecisionError);
    }
}
