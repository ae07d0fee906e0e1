namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a point in the plane.
    /// </summary>
    public class Point2D
    {
        #region Fields

        private readonly double x;
        private readonly double y;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new point.
        /// </summary>
        /// <param name="x">The x-coordinate.</param>
        /// <param name="y">The y-coordinate.</param>
        public Point2D(double x, double y)
        {
            this.x = x;
            this.y = y;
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

        #endregion

        #region Overridings

        public override bool Equals(object obj)
        {
            return this == obj as Point2D;
        }

        public override int GetHashCode()
        {
            return this.x.GetHashCode() ^ this.y.GetHashCode();
        }

        #endregion

        #region Comparison Operators

        /// <summary>
        /// Compares the coordinates of two points.
        /// </summary>
        public static bool operator ==(Point2D a, Point2D b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.x == b.x && a.y == b.y;
        }

        /// <summary>
        /// Compares the coordinates of two points.
        /// </summary>
        public static bool operator !=(Point2D a, Point2D b)
        {
            return !(a == b);
        }

        #endregion
    }
}
