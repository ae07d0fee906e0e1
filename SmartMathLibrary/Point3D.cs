namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a point in the three-dimensional space.
    /// </summary>
    public class Point3D
    {
        #region Fields

        private double x;
        private double y;
        private double z;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new point at the origin.
        /// </summary>
        public Point3D()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the x-coordinate.
        /// </summary>
        public double X
        {
            get { return this.x; }
        }

        /// <summary>
        /// Gets the y-coordinate.
        /// </summary>
        public double Y
        {
            get { return this.y; }
        }

        /// <summary>
        /// Gets the z-coordinate.
        /// </summary>
        public double Z
        {
            get { return this.z; }
        }

        #endregion

        #region Basic Operations

        /// <summary>
        /// Multiplies every coordinate with the given factor.
        /// </summary>
        /// <param name="scaleFactor">The scale factor for all axes.</param>
        public void ScaleTransformation(double scaleFactor)
        {
            this.ScaleTransformation(scaleFactor, scaleFactor, scaleFactor);
        }

        /// <summary>
        /// Multiplies each coordinate with its own factor.
        /// </summary>
        /// <param name="scaleFactorX">The scale factor for the x-axis.</param>
        /// <param name="scaleFactorY">The scale factor for the y-axis.</param>
        /// <param name="scaleFactorZ">The scale factor for the z-axis.</param>
        public void ScaleTransformation(double scaleFactorX, double scaleFactorY, double scaleFactorZ)
        {
            this.x *= scaleFactorX;
            this.y *= scaleFactorY;
            this.z *= scaleFactorZ;
        }

        /// <summary>
        /// Adds the given value to every coordinate.
        /// </summary>
        /// <param name="translateValue">The value to add to all axes.</param>
        public void TranslateTransformation(double translateValue)
        {
            this.TranslateTransformation(translateValue, translateValue, translateValue);
        }

        /// <summary>
        /// Adds a value to each coordinate.
        /// </summary>
        /// <param name="translateValueX">The value to add to the x-coordinate.</param>
        /// <param name="translateValueY">The value to add to the y-coordinate.</param>
        /// <param name="translateValueZ">The value to add to the z-coordinate.</param>
        public void TranslateTransformation(double translateValueX, double translateValueY, double translateValueZ)
        {
            this.x += translateValueX;
            this.y += translateValueY;
            this.z += translateValueZ;
        }

        #endregion

        #region Overridings

        /// <summary>
        /// Converts the point into the form "{ X=1 Y=2 Z=3 }".
        /// </summary>
        /// <returns>Returns the coordinates as text.</returns>
        public override string ToString()
        {
            return "{ X=" + this.x + " Y=" + this.y + " Z=" + this.z + " }";
        }

        public override bool Equals(object obj)
        {
            return this == obj as Point3D;
        }

        public override int GetHashCode()
        {
            return this.x.GetHashCode() ^ this.y.GetHashCode() ^ this.z.GetHashCode();
        }

        #endregion

        #region Comparison Operators

        /// <summary>
        /// Compares the coordinates of two points.
        /// </summary>
        public static bool operator ==(Point3D a, Point3D b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        /// <summary>
        /// Compares the coordinates of two points.
        /// </summary>
        public static bool operator !=(Point3D a, Point3D b)
        {
            return !(a == b);
        }

        #endregion
    }
}
