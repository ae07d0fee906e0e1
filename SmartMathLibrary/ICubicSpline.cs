namespace SmartMathLibrary
{
    /// <summary>
    /// Interface of a cubic spline.
    /// </summary>
    public interface ICubicSpline
    {
    }
}
