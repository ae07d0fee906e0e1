/*
 * Checks a mix of library parts with xUnit against hand-worked values: string hashes, geometric
 * sequences, the 15-point Kronrod rule on infinite ranges, a NOT gate and shifts on the
 * logical-gate Byte, and a linear trend function.
 */
using System;
using SmartMathLibrary;
using SmartMathLibrary.Filters.BloomFilter;
using SmartMathLibrary.QuadPack;
using SmartMathLibrary.SignalProcessing.LogicalGate;
using SmartMathLibrary.Statistics;
using Xunit;
using Byte = SmartMathLibrary.SignalProcessing.LogicalGate.Byte;

public class BasicJobsTests
{
    [Fact]
    public void HashFactoryGivesKnownValuesAndRejectsNull()
    {
        // 195 equals 97 + 98, the character codes of 'a' and 'b'.
        Assert.Equal(195UL, HashFactory.AdditiveHash("ab"));
        Assert.Equal(6403UL, HashFactory.BernsteinInvariantHash("ab"));
        // Equal results for "ab" and "AB" show that this variant ignores letter case.
        Assert.Equal(HashFactory.BernsteinLowercaseHash("ab"), HashFactory.BernsteinLowercaseHash("AB"));
        Assert.Throws<ArgumentNullException>(() => HashFactory.FNVHash(null));
    }

    [Fact]
    public void GeometricSequenceFromDataKeepsAllTerms()
    {
        GeometricSequence sequence = new GeometricSequence(new double[] { 1, 2, 4, 8 });
        // 1 + 2 + 4 + 8 = 15, and the geometric mean is the fourth root of their product, 64.
        Assert.Equal(15, sequence.CalculateSum(), 10);
        Assert.Equal(Math.Pow(64, 0.25), sequence.CalculateGeometricAverage(), 10);
        // The terms are joined with "; ", and a separator also follows the last term.
        Assert.Equal("1; 2; 4; 8; ", sequence.ToString());

        GeometricSequence withQuotient = new GeometricSequence(2, new double[] { 1, 2, 4, 8 });
        Assert.Equal(15, withQuotient.CalculateSum(), 10);
        Assert.Equal(4, withQuotient.ProgressionData.Length);
        Assert.Equal(12, new GeometricSequence(3, 4, 1).CalculateSum());

        // 2 / 1 differs from 5 / 2, so these terms have no common quotient and the constructor
        // must throw.
        Assert.Throws<SequenceException>(() => new GeometricSequence(new double[] { 1, 2, 5 }));
    }

    /// <summary>
    /// With inf 1 the range is [0, ∞) and with -1 it is (-∞, 0], so e^-|x| gives 1 in both cases;
    /// with inf 2 the range is the whole line, and e^(-x²) gives √π.
    /// </summary>
    [Theory]
    [InlineData(1, 1.0)]
    [InlineData(2, 1.7724538509055159)]
    [InlineData(-1, 1.0)]
    public void KronrodRuleIntegratesOverInfiniteRanges(int inf, double expected)
    {
        HardRealFunction f = inf == 2
            ? new HardRealFunction(x => Math.Exp(-x * x))
            : new HardRealFunction(x => Math.Exp(-Math.Abs(x)));
        double abserr = 0, resabs = 0, resasc = 0;
        double result = Dqk15iClass.G_K15I(f, 0, inf, 0, 1, ref abserr, ref resabs, ref resasc);
        Assert.InRange(Math.Abs(result - expected), 0, 1e-4);
        Assert.True(abserr > Math.Abs(result - expected));
        if (inf != 2)
        {
            // e^-|x| is symmetric about 0, so both half-line cases must give the same resasc and
            // abserr.
            Assert.Equal(0.4049682088404422, resasc, 12);
            Assert.Equal(0.12363771210298033, abserr, 12);
        }
    }

    [Fact]
    public void NotGateInvertsEachBit()
    {
        Byte input = new Byte();
        // Character i of ToString shows Bits[i], so setting bits 4 to 7 prints as "00001111".
        for (int i = 4; i < 8; i++)
        {
            input.Bits[i] = new Bit(true);
        }
        NOTGate gate = new NOTGate();
        gate.A = input;
        Assert.Equal("11110000", gate.GetResult().ToString());
        // The gate must leave its input Byte unchanged.
        Assert.Equal("00001111", input.ToString());
        // A new gate starts with an all-zero Byte rather than null.
        Assert.Equal("00000000", new NOTGate().A.ToString());
    }

    [Fact]
    public void ByteShiftsCopiesAndCompares()
    {
        Byte b = new Byte();
        b.Bits[0] = new Bit(true);
        // The copy must stay "10000000" after b shifts, which shows that it does not share b's
        // bits.
        Byte copy = b.Copy();
        // ShiftLeft moves the bit from index 0 to index 1, which is one place to the right in the
        // printed string.
        b.ShiftLeft();
        Assert.Equal("01000000", b.ToString());
        Assert.Equal("10000000", copy.ToString());
        b.ShiftRight();
        Assert.True(b.CompareTo(copy));
        Assert.True(b == copy);
        // Shifting by two from index 0 drops the bit, leaving all zeros.
        b.ShiftRight(2);
        Assert.Equal("00000000", b.ToString());
        Assert.False(b.CompareTo(copy));
        Assert.True(b != copy);
        Assert.Throws<ArgumentNullException>(() => b.CompareTo(null));
    }

    [Fact]
    public void LinearTrendFunctionSolvesAndCopies()
    {
        LinearTrendFunction trend = new LinearTrendFunction(2, 1);
        // With slope 2 and intercept 1, 2 · 3 + 1 = 7; the copy constructor must give the same
        // line.
        Assert.Equal(7, trend.SolveAt(3));
        Assert.Equal(7, new LinearTrendFunction(trend).SolveAt(3));
    }
}
