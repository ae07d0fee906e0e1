namespace SmartMathLibrary
{
  using System;
  
  /// <summary>
  /// Builds a Taylor series of a polynomial around a point by repeated differentiation.
  /// </summary>
  public class TaylorSeriesDevelopment
  {
    private readonly Polynomial basePolynomial;
    
    /// <summary>
    /// The polynomial have to be differenciable.
    /// </summary>
    public TaylorSeriesDevelopment(Polynomial polynomial)
    {
      if(polynomial == null) 
      {
        throw new ArgumentNullException("polynomial");
      }
      
      this.basePolynomial = polynomial;
    }
    
    /// <summary>
    /// Returns a TaylorSeries that represents the development of the polynomial for the specified point.
    /// </summary>
    /// <param name="a">
    /// The point a of which the development is taking place.
    /// </param>
    /// <param name="n">
    /// The number of iterations or maximum number of components of the TaylorSeries.
    /// </param>
    /// <returns>
    /// The calculated TaylorSeries.
    /// </returns>
    public TaylorSeries DevelopSeries(double a, int n)
    {
      TaylorSeries series = new TaylorSeries();
      // The copy is differentiated instead, so the stored polynomial is never changed.
      Polynomial diffs = this.basePolynomial.Copy();
      // Term 0 is f(a) and is stored separately, not as a component.
      series.ConstantValue = this.basePolynomial.SolveAt(a); 
      
      // With n <= 0 the series holds only the constant value.
      for(int i = 1; i <= n; i++)
      {
        diffs = diffs.Derivative();
        // The coefficient is f^(i)(a) / i!. For f = x^2 at a = 1: i = 1 gives 2 / 1 = 2, and i = 2
        // gives 2 / 2 = 1.
        double c = diffs.SolveAt(a) / Factorials.Factorial((uint)i);
        series.Components.Add(new TaylorSeriesComponent(c, i, a));
      }
      
      return series;
    }
  }
}
