namespace SmartMathLibrary
{
    /// <summary>
    /// Interface of a sphere.
    /// </summary>
    public interface ISphere
    {
        /// <summary>
        /// Gets or sets the centre of the sphere.
        /// </summary>
        Point3D Centre { get; set; }

        /// <summary>
        /// Gets or sets the radius of the sphere.
        /// </summary>
        double Radius { get; set; }
    }
}
