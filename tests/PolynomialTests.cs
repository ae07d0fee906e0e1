/*
 * Checks the polynomial helpers: products of linear factors, building a polynomial from roots and
 * one point, Taylor development, piecewise cubic splines, and the null check of the optimizer base
 * class. Coefficient arrays are listed from the highest power down, as the expected values show.
 */
using System;
using SmartMathLibrary;
using SmartMathLibrary.Optimization;
using Xunit;

public class PolynomialTests
{
    /// <summary>
    /// A minimal subclass used only to reach the base constructor.
    /// </summary>
    private class TestOptimizer : AbstractSimpleOptimizer
    {
        public TestOptimizer(Polynomial polynomial) : base(polynomial) { }
    }

    [Fact]
    public void LinearFactorsMultiplyInOrder()
    {
        // (x − 1)(x − 2) = x² − 3x + 2, so LinearFactor(−1) stands for x − 1 and the coefficients
        // come highest power first.
        LinearFactorCollection collection = new LinearFactorCollection(new[] { new LinearFactor(-1), new LinearFactor(-2) });
        Assert.Equal(new double[] { 1, -3, 2 }, collection.MultiplyFactors().Coefficients);
        Assert.True(collection.Exist(new LinearFactor(-2)));
        Assert.False(collection.Exist(new LinearFactor(2)));

        Assert.True(collection == new LinearFactorCollection(new[] { new LinearFactor(-1), new LinearFactor(-2) }));
        // Equality depends on order, so the same factors reversed compare unequal.
        Assert.True(collection != new LinearFactorCollection(new[] { new LinearFactor(-2), new LinearFactor(-1) }));

        LinearFactorCollection single = new LinearFactorCollection(new[] { new LinearFactor(1) });
        // Multiplying a collection that holds a single factor throws IllegalArithmeticException.
        Assert.Throws<IllegalArithmeticException>(() => single.MultiplyFactors());
    }

    [Fact]
    public void PolynomialConstructedFromRootsAndPoint()
    {
        GeneralVector roots = new GeneralVector();
        roots.Add(1);
        roots.Add(5);
        roots.Add(2);
        // The result is k(x−1)(x−5)(x−2) = k(x³ − 8x² + 17x − 10). Passing through (0, 20) needs
        // −10k = 20, so k = −2 and the coefficients are −2, 16, −34 and 20.
        SimplePolynomial polynomial = new PolynomialConstructor(roots, new Point2D(0, 20)).ConstructPolynomial();
        Assert.Equal(new double[] { -2, 16, -34, 20 }, polynomial.Coefficients);
        Assert.Equal(20, polynomial.SolveAt(0), 10);
        foreach (double root in new double[] { 1, 5, 2 })
        {
            Assert.Equal(0, polynomial.SolveAt(root), 10);
        }
        // A single root is rejected whether it is given as an array or as a GeneralVector.
        Assert.Throws<ArgumentException>(() => new PolynomialConstructor(new double[] { 1 }, new Point2D(0, 1)));
        Assert.Throws<ArgumentException>(() => new PolynomialConstructor(new GeneralVector(new double[] { 1 }), new Point2D(0, 1)));
    }

    [Fact]
    public void TaylorSeriesOfSquareEqualsIt()
    {
        // The coefficients {1, 0, 0} describe x².
        Polynomial square = new Polynomial(new double[] { 1, 0, 0 });
        // Around 1 to order 2, x² = 1 + 2(x − 1) + (x − 1)². The constant is 1, and the components
        // evaluated at x = 2 give 2·1 = 2 and 1·1 = 1.
        TaylorSeries series = new TaylorSeriesDevelopment(square).DevelopSeries(1, 2);
        Assert.Equal(1, series.ConstantValue);
        Assert.Equal(2, series.Components.Count);
        Assert.Equal(2, series.Components[0].SolveAt(2));
        Assert.Equal(1, series.Components[1].SolveAt(2));
        for (double x = -3; x <= 3; x += 0.5)
        {
            // A second-order series of a quadratic is exact, so it must match x² at every sampled
            // point.
            Assert.Equal(x * x, series.SolveAt(x), 10);
        }
        // Development must leave the source polynomial's coefficients unchanged.
        Assert.Equal(new double[] { 1, 0, 0 }, square.Coefficients);
        Assert.Throws<ArgumentNullException>(() => new TaylorSeriesDevelopment(null));
    }

    [Fact]
    public void CubicSplinePicksFirstPieceHoldingX()
    {
        CubicSpline spline = new CubicSpline();
        // The pieces read as cubic coefficients followed by an x-range. The first is x on [0, 1]
        // and the second is 2x − 1 on [1, 2], and both give 1 at x = 1.
        spline.Add(new CubicSplineComponent(0, 0, 1, 0, 0, 1));
        spline.Add(new CubicSplineComponent(0, 0, 2, -1, 1, 2));
        Assert.Equal(0.5, spline.SolveAt(0.5));
        Assert.Equal(1, spline.SolveAt(1));
        // 1.5 lies only in the second piece, which gives 2·1.5 − 1 = 2.
        Assert.Equal(2, spline.SolveAt(1.5));
        // x = 3 lies in no piece, so SolveAt throws DomainNotDefinedException.
        Assert.Throws<DomainNotDefinedException>(() => spline.SolveAt(3));
        Assert.False(spline.IsDefinedFor(-0.1));

        CubicSpline copy = spline.Copy();
        // The copy must compare equal, and removing a piece from it must make it differ.
        Assert.True(copy.CompareTo(spline));
        copy.RemoveAt(1);
        Assert.False(copy.CompareTo(spline));
    }

    [Fact]
    public void CubicSplineComponentSwapsReversedEnds()
    {
        // This component is x³ with its range given as 2 then 1. The ends are ordered so that
        // Start is (1, 1³) and End is (2, 2³).
        CubicSplineComponent component = new CubicSplineComponent(1, 0, 0, 0, 2, 1);
        Assert.True(component.Start == new Point2D(1, 1));
        Assert.True(component.End == new Point2D(2, 8));
        Assert.True(component.CompareTo(component.Copy()));
        Assert.False(component.CompareTo(new CubicSplineComponent(1, 0, 0, 1, 1, 2)));
    }

    [Fact]
    public void OptimizerRejectsNullPolynomial()
    {
        Assert.Throws<ArgumentNullException>(() => new TestOptimizer(null));
        // A new optimizer starts with PrecisionError false.
        Assert.False(new TestOptimizer(new Polynomial(new double[] { 1 })).PrecisionError);
    }
}
