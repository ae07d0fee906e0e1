/*
 * Checks the ziggurat-based generators: the reproducibility and range of a seeded generator, and
 * the mean and variance of the exponential samples from Efix.
 */
using System.Collections.Generic;
using SmartMathLibrary.InternalRoutines;
using SmartMathLibrary.RandomNumberGenerator;
using Xunit;

public class RandomGeneratorTests
{
    [Fact]
    public void SameSeedGivesSameSequenceWithinBounds()
    {
        // Two generators seeded with 42 must produce identical sequences.
        ZigguratREXPRandomGenerator a = new ZigguratREXPRandomGenerator(42);
        ZigguratREXPRandomGenerator b = new ZigguratREXPRandomGenerator(42);
        for (int i = 0; i < 1000; i++)
        {
            double value = a.NextDouble();
            Assert.Equal(value, b.NextDouble());
            Assert.InRange(value, 0, 0.9999999999);
            Assert.InRange(a.Next(6, 1), 1, 6);
            // b draws the same Next value as a, so the two stay in step for the next NextDouble
            // comparison.
            b.Next(6, 1);
        }
    }

    [Fact]
    public void EfixIsExponentialWithMeanAndVarianceOne()
    {
        // A standard exponential has mean 1 and variance 1. With 100000 samples the mean's
        // standard error is about 1/√100000 ≈ 0.0032, so ±0.02 allows roughly six standard errors.
        ZigguratRandomRoutine routine = new ZigguratRandomRoutine();
        routine.Zigset(12345);
        const int n = 100000;
        double sum = 0, squares = 0;
        for (int i = 0; i < n; i++)
        {
            double x = routine.Efix();
            Assert.True(x >= 0);
            sum += x;
            squares += x * x;
        }
        double mean = sum / n;
        // The variance is computed as the mean of the squares minus the squared mean.
        double variance = squares / n - mean * mean;
        Assert.InRange(mean, 0.98, 1.02);
        Assert.InRange(variance, 0.98, 1.02);
    }
}
