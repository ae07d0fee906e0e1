using System;

namespace SmartMathLibrary
{
  /// <summary>
  /// Represents a geometric progression, with an startValue and a quotient and the lastIndex.
  /// The lastIndex represents the number of iterations.
  /// Can be used to calculate the sum of the geometric progression with the specific formula.
  /// </summary>
  /// <example>
  /// The following sample code shows how the sum of a geometric progression is calculated.
  /// <code>
  /// using SmartMathLibrary;
  /// 
  /// class Program
  /// {
  /// 		public static void Main(string[] args)
  /// 		{
  /// 				GeometricSequence series = new GeometricSequence(1, 10, 13);
  /// 				double geomeanOfSeries = series.CalculateSum();
  /// 		}
  /// }
  /// </code>
  /// </example>
  public class GeometricSequence
  {
    private int lastIndex;
    
    private double startValue;
    
    private double quotient;
    
    private double[] progressionData;
    
    /// <summary>
    /// Instantiates an <see cref="GeometricSequence"/> instance with an startValue and a quotient and the index of the last number.
    /// The starValue represents the first number of the sequence and the quotient the divider of the series and thus determines the flow of the progression.
    /// Only try to determine the quotient if there isnt, because the determination of the quotient implies additional computing time.
    /// </summary>
    /// <param name="startValue">
    /// The startValue represents the first number of the sequence.
    /// </param>
    /// <param name="lastIndex">
    /// The lastIndex represents the index of the last number of the sequence.
    /// </param>
    /// <param name="quotient">
    /// The quotient represents the quotient of the series.
    /// </param>
    public GeometricSequence(double startValue, int lastIndex, double quotient)
    {
      // lastIndex must be at least 1, because ComputeProgression writes index 0 of an array of
      // length lastIndex.
      if(lastIndex==0) throw new System.ArgumentException("lastIndex == 0","lastIndex");
      if(lastIndex<0) throw new System.ArgumentException("lastIndex < 0","lastIndex");
      
      this.lastIndex=lastIndex;
      this.startValue=startValue;
      this.quotient=quotient;
      this.progressionData=new double[0];
    }
    
    public GeometricSequence(double quotient, double[] progressionData)
    {
      if(progressionData==null) throw new System.ArgumentNullException("progressionData");
      if(progressionData.Length==0) throw new System.ArgumentException("progressionData.Length == 0","progressionData");

      // lastIndex is the number of terms, as in the array-only constructor.
      this.lastIndex=progressionData.Length;
      this.startValue=progressionData[0];
      this.quotient=quotient;
      this.progressionData=progressionData;
    }
    
    public GeometricSequence(double[] progressionData)
    {
      if(!IsGeometricSequence(progressionData))
      {
        throw new SequenceException("The numerical data does not represents an geometric progression");
      }
      
      // The check below guarantees at least 3 elements, so indexes 0 and 1 exist. A zero first
      // element makes the quotient infinite or NaN.
      this.lastIndex=progressionData.Length;
      this.startValue=progressionData[0];
      this.quotient=(progressionData[1]/progressionData[0]);
      this.progressionData=progressionData;
    }
    
    /// <summary>
    /// Gets or sets the last index of the progression.
    /// Represents also the number of iterations.
    /// </summary>
    /// <returns>
    /// Returns the last index of the sequence.
    /// </returns>
    public int LastIndex
    {
      get
      {
        return lastIndex;
      }
      set
      {
        lastIndex=value;
      }
    }
    
    /// <summary>
    /// Gets or sets the start value of the geometric progression.
    /// </summary>
    /// <returns>
    /// Returns the start value of the progression.
    /// </returns>
    public double StartValue
    {
      get
      {
        return startValue;
      }
      set
      {
        startValue=value;
      }
    }
    
    /// <summary>
    /// Gets or sets the quotient of the geometric progression sequences.
    /// The quotient determines the flow of the sequence.
    /// </summary>
    /// <returns>
    /// Returns the quotient of the sequence.
    /// </returns>
    public double Quotient
    {
      get
      {
        return quotient;
      }
      set
      {
        quotient=value;
      }
    }
    
    /// <summary>
    /// Gets the progression data of the sequence.
    /// </summary>
    /// <returns>
    /// Returns the progression data of the sequence.
    /// </returns>
    public double[] ProgressionData
    {
      get
      {
        return progressionData;
      }
    }
    
    /// <summary>
    /// Changes the 'raw' internal data to the stored progression data, that means calculates and stores it.
    /// Requires a start value, a quotient and a last index.
    /// </summary>
    public void ComputeProgression()
    {
      // lastIndex is the element count: start 1, quotient 2, lastIndex 4 gives 1, 2, 4, 8.
      this.progressionData=new double[lastIndex];
      this.progressionData[0]=this.startValue;
      
      for(int i=1;i<lastIndex;i++)
      {
        this.progressionData[i]=this.progressionData[i-1]*this.quotient;
      }
    }
    
    public double CalculateSum()
    {
      // The closed form a(q^n - 1) / (q - 1), with n = lastIndex. For a = 1, q = 2, n = 4 this is
      // 15. With q = 1 every term is a, so the sum is a * n.
      if(this.quotient==1) return this.startValue*this.lastIndex;
      return (this.startValue * ((Math.Pow(this.quotient,this.lastIndex) - 1) / (this.quotient - 1) ) );
    }

    public double CalculateGeometricAverage()
    {
      this.ComputeProgression();
      // The geometric mean is the n-th root of the product of the n terms. For 1, 2, 4, 8: the
      // product is 64, and the 4th root of 64 is about 2.83.
      return ExtendedMath.Root(Arrays.Product(this.progressionData),this.lastIndex);  
    }
    
    public static bool IsGeometricSequence(double[] progressionData)
    {
      if(progressionData==null) 
      {
        throw new ArgumentNullException("progressionData");
      }
      
      // Fewer than three values are never treated as geometric, even though two values always fit
      // some quotient.
      if(progressionData.Length<=2)
      {
        return false;
      }
      
      double quotient=(progressionData[1]/progressionData[0]);
      
      for(int i=1;i<progressionData.Length;i++)
      {
        // Exact floating-point equality is used, so rounded data such as 0.1, 0.01, 0.001 can be
        // rejected.
        if((progressionData[i-1]*quotient)!=progressionData[i])
        {
          return false;
        }
      }
      
      return true;
    }
    
    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }
    
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
    
    public override string ToString()
    {
      string retVal="";
      for(int i=0;i<this.progressionData.Length;i++)
      {
        retVal+=(progressionData[i]+"; ");
      }
      return retVal;
    }
  }
}
