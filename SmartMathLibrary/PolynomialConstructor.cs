namespace SmartMathLibrary
{
  using System;
  
  /// <summary>
  /// Represents an class to construct a polynomial out of the specified roots with it's second point on the polynomial.
  /// </summary>
  /// <example>
  /// The following sample code shows how a polynomial can be constructed from roots.
  /// <code>
  /// GeneralVector roots = new GeneralVector();
  /// roots.Add(1);
  /// roots.Add(5);
  /// roots.Add(2);
  /// 
  /// PolynomialConstructor constructor = new PolynomialConstructor(roots, new Point2D(0,20));
  /// 
  /// SimplePolynomial polynomial = constructor.ConstructPolynomial();
  /// </code>
  /// </example>
  public class PolynomialConstructor
  {
    /// <summary>
    /// These hold the roots and one extra point; together they fix the leading scale factor.
    /// </summary>
    private GeneralVector roots;
    private Point2D polynomialPoint;
    
    /// <summary>
    /// Gets or sets the root array.
    /// </summary>
    /// <returns>
    /// Returns the array of the root values.
    /// </returns>
    public GeneralVector Roots
    {
      get
      {
        return this.roots;
      }
      set
      {
        this.roots = value;
      }
    }
    
    /// <summary>
    /// Gets or sets the polynomial point that is an other point of the polynomial.
    /// </summary>
    /// <returns>
    /// Returns the point on the polynomial.
    /// </returns>
    public Point2D PolynomialPoint
    {
      get
      {
        return this.polynomialPoint;
      }
      set
      {
        this.polynomialPoint = value;
      }
    }
    
    /// <summary>
    /// Initiates an new PolynomialConstructor that constructs a polynomial through the specified roots and the specified additional point in the plane.
    /// </summary>
    /// <param name="roots">
    /// The roots of the polynomial.
    /// </param>
    /// <param name="polynomialPoint">
    /// An additional point on the polynomial.
    /// </param>
    public PolynomialConstructor(GeneralVector roots, Point2D polynomialPoint)
    {
      // Only a count of exactly one is rejected here; an empty vector gets through.
      if(roots.Count == 1)
      {
        throw new ArgumentException("To construct a polynomial a minimum of two roots are required.");
      }
      
      this.roots = roots;
      this.polynomialPoint = polynomialPoint;
    }
    
    public PolynomialConstructor(double[] roots, Point2D polynomialPoint)
    {
      if(polynomialPoint == null)
      {
        throw new ArgumentNullException("polynomialPoint");
      }
      
      if(roots.Length < 1)
      {
        throw new ArgumentException("roots.Length < 1", "roots");
      }
      
      if(roots.Length == 1)
      {
        throw new ArgumentException("To construct a polynomial a minimum of two roots are required.");
      }
      
      this.roots = new GeneralVector(roots);
      this.polynomialPoint = polynomialPoint;
    }
    
    
    /// <summary>
    /// Constructs the polynomial that goes through the roots and the polynomial point.
    /// </summary>
    /// <returns>
    /// Returns the constructed polynomial.
    /// </returns>
    public SimplePolynomial ConstructPolynomial()
    {
      LinearFactorCollection collection = new LinearFactorCollection();
      
      for(int i = 0; i < this.roots.Count; i++)
      {
        // Each root r becomes the factor (x - r), built as a LinearFactor with constant -r.
        collection.Add(new LinearFactor(-this.roots[i]));
      }
      
      SimplePolynomial polynomial = collection.MultiplyFactors();
      // This scales the product so that it passes through the point. For roots 1, 5, 2 and point
      // (0, 20): the product at 0 is -10, so the scale is -2. If the point's X is a root, this
      // divides by zero.
      polynomial.MultiplyWithScalar(this.PolynomialPoint.Y/polynomial.SolveAt(this.polynomialPoint.X));
      return polynomial;
    }
  }
}
