using System;



namespace SmartMathLibrary

{

    /// <summary>

    /// Represents a 3-dimensional sphere.

    /// </summary>

    public class Sphere : ISphere

    {

        #region Fields

        private Point3D centre;

        private double radius;

        #endregion



        #region Constructors

        /// <summary>

        /// Creates a new sphere with a radius of the given value, placed in the origin.

        /// </summary>

        /// <param name="radius">The sphere's radius.</param>

        public Sphere(double radius)

        {

            // The sphere is placed at the origin. The radius is stored as given, and zero or
            // negative values are not rejected.
            this.centre = new Point3D();

            this.radius = radius;

        }



        /// <summary>

        /// Creates a new sphere from a given one.

        /// </summary>

        /// <param name="sphere">The sphere that should be cloned.</param>

        public Sphere(Sphere sphere)

        {

            // A null source throws before any field is read.
            if (sphere == null)

                throw new ArgumentNullException("sphere");



            this.centre = new Point3D();
            this.centre.TranslateTransformation(sphere.Centre.X, sphere.Centre.Y, sphere.Centre.Z);

            this.radius = sphere.Radius;

        }



        /// <summary>

        /// Creates a new sphere by the given point 3D and the radius.

        /// </summary>

        /// <param name="centre">The centre of the sphere.</param>

        /// <param name="radius">The sphere's radius.</param>

        public Sphere(Point3D centre, double radius)

        {

            // The centre must not be null here. The radius is stored without any range check.
            if (centre == null)

                throw new ArgumentNullException("centre");



            this.centre = centre;

            this.radius = radius;

        }

        #endregion



        #region ISphere Members

        /// <summary>

        /// Gets or sets the sphere's center.

        /// </summary>

        public Point3D Centre

        {

            set { this.centre = value; }

            get { return this.centre; }

        }



        /// <summary>

        /// Gets or sets the sphere's radius.

        /// </summary>

        public double Radius

        {

            set { this.radius = value; }

            get { return this.radius; }

        }

        #endregion



        #region Methods

        /// <summary>

        /// Compares the given sphere with this one.

        /// </summary>

        /// <param name="compare">The sphere that should be compared.</param>

        /// <returns>Returns true if both spheres are equal, otherwise false is returned.</returns>

        public bool CompareTo(Sphere compare)

        {

            if (compare == null)

                throw new ArgumentNullException("compare");



            // This is a value comparison through the == operator below: equal centres and equal
            // radii. It is not a reference comparison.
            return this == compare;

        }

        #endregion



        #region Overridings

        /// <summary>

        /// Gets the sphere's string representation.

        /// </summary>

        /// <returns>Returns the string representation of the sphere.</returns>

        public override string ToString()

        {

            // Only the centre coordinates appear in the text. The radius is not part of the
            // string.
            return "{ X="+this.centre.X+" Y="+this.centre.Y+" Z="+this.centre.Z+" }";

        }



        /// <summary>

        /// Compares the given instance of a sphere with the current one.

        /// </summary>

        /// <param name="obj">The object that should be compared.</param>

        /// <returns>Returns true if both instances are equivalent, otherwise false is returned.</returns>

        public override bool Equals(object obj)

        {

            if (obj == null)

                return false;



            return base.Equals(obj);

        }



        /// <summary>

        /// Gets the hash-code of the instance.

        /// </summary>

        /// <returns>Returns the hash-code.</returns>

        public override int GetHashCode()

        {

            return base.GetHashCode();

        }
        #endregion

        #region Compariosn Operators
        /// <summary>

        /// Validates is the given spheres are equal.

        /// </summary>

        /// <param name="a">The first sphere.</param>

        /// <param name="b">The other sphere.</param>

        /// <returns>Returns true if both spheres are equal, otherwise false is returned.</returns>
        public static bool operator ==(Sphere a, Sphere b)
        {
            // If both are null, or both are same instance, return true.

            if (System.Object.ReferenceEquals(a, b))
            {
                // This one check covers two cases: both arguments null, and both arguments the
                // same instance.
                return true;
            }



            // If one is null, but not both, return false.

            if (((object)a == null) || ((object)b == null))
            {

                // After the reference check, exactly one side being null means the spheres differ.
                return false;

            }



            // Return true if the fields match:

            return a.Centre == b.Centre && a.Radius == b.Radius;

        }
        /// <summary>

        /// Validates is the given spheres are not equal.

        /// </summary>

        /// <param name="a">The first sphere.</param>

        /// <param name="b">The other sphere.</param>

        /// <returns>Returns true if  spheres are not equal, otherwise false is returned.</returns>

        public static bool operator !=(Sphere a, Sphere b)
        {

            // This is defined as the negation of ==, so the two operators always agree.
            return !(a == b);
        }
        #endregion

        #region Basic Operations
        /// <summary>

        /// Scales the centre of the sphere by a given scale factor.

        /// </summary>

        /// <param name="scaleFactor">The scale factor.</param>

        public void ScaleTransformation(double scaleFactor)

        {

            // Only the centre is scaled. The radius keeps its value, so the sphere moves but does
            // not grow or shrink.
            this.centre.ScaleTransformation(scaleFactor);

        }



        /// <summary>

        /// Scales the centre of the sphere by the given scale factor for each axis.

        /// </summary>

        /// <param name="scaleFactorX">The scale factor for the point's x-coordinate.</param>

        /// <param name="scaleFactorY">The scale factor for the point's y-coordinate.</param>

        /// <param name="scaleFactorZ">The scale factor for the point's z-coordinate.</param>

        public void ScaleTransformation(double scaleFactorX, double scaleFactorY, double scaleFactorZ)

        {

            // Each axis of the centre gets its own factor. The radius stays the same.
            this.centre.ScaleTransformation(scaleFactorX, scaleFactorY, scaleFactorZ);

        }



        /// <summary>

        /// Translates the current centre of the sphere by the given value for an unique coordinate.

        /// </summary>

        /// <param name="translateValue">The value to be translate by.</param>

        public void TranslateTransformation(double translateValue)

        {

            // Translation moves only the centre and never changes the radius.
            this.centre.TranslateTransformation(translateValue);

        }



        /// <summary>

        /// Translates the sphere's centre by the given values for each point.

        /// </summary>

        /// <param name="translateValueX">The translation value for the x-coordinate.</param>

        /// <param name="translateValueY">The translation value for the y-coordinate.</param>

        /// <param name="translateValueZ">The translation value for the z-coordinate.</param>

        public void TranslateTransformation(double translateValueX, double translateValueY, double translateValueZ)

        {

            this.centre.TranslateTransformation(translateValueX, translateValueY, translateValueZ);

        }

        #endregion

    }

}
