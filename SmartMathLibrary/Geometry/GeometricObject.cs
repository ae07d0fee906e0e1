namespace SmartMathLibrary.Geometry
{
    /// <summary>
    /// Represents the base of all geometric objects.
    /// </summary>
    public abstract class GeometricObject
    {
    }
}
