namespace SmartMathLibrary.Geometry
{
    /// <summary>
    /// Interface of a polygon in the three-dimensional space.
    /// </summary>
    public interface IPolygon3D
    {
    }
}
