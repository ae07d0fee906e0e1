/*
 * Covers the iterative linear solvers (conjugate gradient, biconjugate gradient stabilized,
 * conjugate gradient squared and Richardson), forward-difference partial derivatives, and
 * Broyden's method for nonlinear systems. Linear solvers are checked either against a
 * hand-computed solution or by the residual A·x − b. Their PrecisionError and NeededIterations are
 * read after each call. Every linear solver here gets null as its last constructor argument. The
 * Broyden cases also cover inputs of mismatched size.
 */
using System;
using SmartMathLibrary;
using SmartMathLibrary.LinearEquationSolvers;
using SmartMathLibrary.SystemSolver;
using Xunit;

public class IterativeSolverTests
{
    /// <summary>
    /// Spd is symmetric and its leading minors 4 and 11 are positive, so it is positive definite,
    /// as conjugate gradient needs. NonSymmetric serves the methods that do not need symmetry.
    /// </summary>
    private static readonly Matrix Spd = new Matrix(new double[,] { { 4, 1 }, { 1, 3 } });
    private static readonly Matrix NonSymmetric = new Matrix(new double[,] { { 4, 1, 0 }, { 2, 5, 1 }, { 0, 1, 3 } });

    private static GeneralVector V(params double[] values)
    {
        return new GeneralVector(values);
    }

    /// <summary>
    /// Compares the residual's Length with the tolerance, so an answer is tested by substitution
    /// rather than against stored values.
    /// </summary>
    private static void AssertSolves(Matrix a, GeneralVector x, GeneralVector b, double tolerance)
    {
        GeneralVector residual = a * x - b;
        Assert.InRange(residual.Length, 0, tolerance);
    }

    [Fact]
    public void ConjugateGradientSolvesSymmetricSystem()
    {
        ConjugateGradientSystemSolver solver = new ConjugateGradientSystemSolver(Spd, V(1, 2), null);
        GeneralVector x = solver.SolveLinearSystem(V(0, 0), 10, 1e-12);
        // The equations 4x + y = 1 and x + 3y = 2 give x = (3 − 2)/11 = 1/11 and y = (8 − 1)/11 =
        // 7/11.
        Assert.Equal(1.0 / 11, x[0], 10);
        Assert.Equal(7.0 / 11, x[1], 10);
        // Conjugate gradient on a 2×2 positive definite matrix finishes in at most two steps in
        // exact arithmetic.
        Assert.InRange(solver.NeededIterations, 1, 2);
        Assert.False(solver.PrecisionError);

        // Restarting from the solution with a looser tolerance must take zero iterations, so
        // convergence is tested before the first step.
        solver.SolveLinearSystem(x, 10, 1e-6);
        Assert.Equal(0, solver.NeededIterations);

        // A cap of zero iterations leaves the solver short of 1e-12 and must set PrecisionError.
        solver.SolveLinearSystem(V(0, 0), 0, 1e-12);
        Assert.True(solver.PrecisionError);
    }

    [Fact]
    public void BiConjugateStabilizedSolvesNonSymmetricSystem()
    {
        GeneralVector b = V(1, 2, 3);
        BiConjugateStabilizedGradientSystemSolver solver = new BiConjugateStabilizedGradientSystemSolver(new LinearEquationSystem(NonSymmetric, b), null);
        GeneralVector x = solver.SolveLinearSystem(V(0, 0, 0), 50, 1e-12);
        AssertSolves(NonSymmetric, x, b, 1e-8);
        Assert.False(solver.PrecisionError);
    }

    [Fact]
    public void ConjugateGradientSquaredReportsMissedPrecision()
    {
        GeneralVector b = V(1, 2, 3);
        ConjugateGradientSquaredSystemSolver solver = new ConjugateGradientSquaredSystemSolver(NonSymmetric, b, null);
        GeneralVector x = solver.SolveLinearSystem(V(0, 0, 0), 50, 1e-12);
        AssertSolves(NonSymmetric, x, b, 1e-8);
        Assert.False(solver.PrecisionError);

        // Capped at one iteration, the solver stops short of 1e-12, reports PrecisionError, and
        // counts exactly that one iteration.
        solver.SolveLinearSystem(V(0, 0, 0), 1, 1e-12);
        Assert.True(solver.PrecisionError);
        Assert.Equal(1, solver.NeededIterations);
    }

    [Fact]
    public void RichardsonIterationWithoutPreconditioner()
    {
        // A·(1, 2) = (1 + 0.4, 0.1 + 1.8) = (1.4, 1.9), so the expected solution is (1, 2).
        Matrix a = new Matrix(new double[,] { { 1, 0.2 }, { 0.1, 0.9 } });
        GeneralVector b = V(1.4, 1.9);
        RichardsonIterationSystemSolver solver = new RichardsonIterationSystemSolver(a, b, null);
        GeneralVector x = solver.SolveLinearSystem(V(0, 0), 200, 1e-12);
        Assert.Equal(1, x[0], 10);
        Assert.Equal(2, x[1], 10);
        Assert.False(solver.PrecisionError);
    }

    [Fact]
    public void PartialDerivativesByForwardDifference()
    {
        // The function f(x, y) = x²·y has gradient (2xy, x²), which is (12, 9) at (3, 2). Only
        // three decimal places are required because a forward difference carries a step-size
        // error.
        RealPartialDerivativeApproximator approximator = new RealPartialDerivativeApproximator(
            new HardMultivariateRealFunction(v => v[0] * v[0] * v[1]));
        GeneralVector x = V(3, 2);
        GeneralVector gradient = approximator.LimitingValueApproximation(x);
        Assert.Equal(12, gradient[0], 3);
        Assert.Equal(9, gradient[1], 3);
        // The approximation must not alter the point it was given.
        Assert.Equal(new double[] { 3, 2 }, x.VectorData);
        // Building the approximator from a function with a null delegate must throw
        // ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => new RealPartialDerivativeApproximator(new HardMultivariateRealFunction(null)));
    }

    [Fact]
    public void BroydenSolvesNonLinearSystems()
    {
        // The system is x + 0.1y² = 1 and 0.1x² + y = 2. Substituting y = 1.96218 gives x = 1 −
        // 0.385 ≈ 0.615, and x = 0.61499 gives back y = 2 − 0.0378 ≈ 1.9622.
        BroydenNonLinearSystemSolver solver = new BroydenNonLinearSystemSolver(new[]
        {
            new HardMultivariateRealFunction(v => v[0] + 0.1 * v[1] * v[1] - 1),
            new HardMultivariateRealFunction(v => 0.1 * v[0] * v[0] + v[1] - 2)
        });
        GeneralVector x = solver.SolveNonLinearSystem(V(0, 0), 100, 1e-20);
        Assert.Equal(0.61499, x[0], 4);
        Assert.Equal(1.96218, x[1], 4);
        Assert.False(solver.PrecisionError);

        BroydenNonLinearSystemSolver circle = new BroydenNonLinearSystemSolver(new NonLinearEquationSystem(new[]
        {
            new HardMultivariateRealFunction(v => v[0] * v[0] + v[1] * v[1] - 4),
            new HardMultivariateRealFunction(v => v[0] - v[1])
        }));
        // On the circle x² + y² = 4 with x = y, both coordinates are ±√2, and the start (1,1) is
        // expected to reach the positive root.
        x = circle.SolveNonLinearSystem(V(1, 1), 100, 1e-20);
        Assert.Equal(Math.Sqrt(2), x[0], 8);
        Assert.Equal(Math.Sqrt(2), x[1], 8);

        // A one-element start vector for a two-function system throws ArgumentException, and so
        // does the one-function system below.
        Assert.Throws<ArgumentException>(() => circle.SolveNonLinearSystem(V(1), 10, 1e-10));
        BroydenNonLinearSystemSolver single = new BroydenNonLinearSystemSolver(new[] { new HardMultivariateRealFunction(v => v[0]) });
        Assert.Throws<ArgumentException>(() => single.SolveNonLinearSystem(V(1), 10, 1e-10));
    }
}
