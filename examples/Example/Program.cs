/*
 * Builds a geometric sequence from the terms 1, 2, 4, 8 and prints their sum, 15, and their
 * geometric mean.
 */
using System;
using SmartMathLibrary;

public static class Program
{
    public static void Main()
    {
        GeometricSequence sequence = new GeometricSequence(new double[] { 1, 2, 4, 8 });
        Console.WriteLine("Sum: " + sequence.CalculateSum());
        Console.WriteLine("Geometric mean: " + sequence.CalculateGeometricAverage());
    }
}
