using System;





namespace SmartMathLibrary

{
    /// <summary>

    /// Represents a 4D vector.

    /// </summary>

    public class GeneralVector4D : GeneralVector

    {

        #region Constructors

        /// <summary>

        /// Creates a new 4D vector with the default values.

        /// </summary>

        public GeneralVector4D()

            : base(4)

        {

            // All four components start at zero, so a default vector is the origin.
            this.SetComponent(0, 0);

            this.SetComponent(1, 0);

            this.SetComponent(2, 0);

            this.SetComponent(3, 0);

        }



        /// <summary>

        /// Creates a new 4D vector from the given vector.

        /// </summary>

        /// <param name="vector">The vector to be copied.</param>

        public GeneralVector4D(GeneralVector vector)

            : base(4)

        {

            // The null check runs before any component is read from the source.
            if (vector == null)

                throw new ArgumentNullException("vector");



            // Only components 0 to 3 are read. Any further components of a longer source vector
            // are dropped.
            this.SetComponent(0, vector.GetComponent(0));

            this.SetComponent(1, vector.GetComponent(1));

            this.SetComponent(2, vector.GetComponent(2));

            this.SetComponent(3, vector.GetComponent(3));

        }



        /// <summary>

        /// Creates a new 4D vector from the given one.

        /// </summary>

        /// <param name="vector">The 4D vector to be copied.</param>

        public GeneralVector4D(GeneralVector4D vector)

            : base(4)

        {

            if (vector == null)

                throw new ArgumentNullException("vector");



            // Each component is copied as a double into this instance's own four slots, so later
            // changes to one vector's components do not change the other.
            this.SetComponent(0, vector.GetComponent(0));

            this.SetComponent(1, vector.GetComponent(1));

            this.SetComponent(2, vector.GetComponent(2));

            this.SetComponent(3, vector.GetComponent(3));

        }



        /// <summary>

        /// Creates a new 4D vector with the value given.

        /// </summary>

        /// <param name="x">The new x coordinate.</param>

        /// <param name="y">The new y coordinate.</param>

        /// <param name="z">The new z coordinate.</param>

        /// <param name="w">The new w coordinate.</param>

        public GeneralVector4D(double x, double y, double z, double w)

            : base(4)

        {

            this.SetComponent(0, x);

            this.SetComponent(1, y);

            this.SetComponent(2, z);

            this.SetComponent(3, w);

        }

        #endregion



        #region Properties

        /// <summary>

        /// Gets or sets the x coordinate.

        /// </summary>

        public double X

        {

            // X, Y, Z and W map to indices 0, 1, 2 and 3. The constructors and ToVector rely on
            // the same order.
            get { return this.GetComponent(0); }

            set { this.SetComponent(0, value); }

        }



        /// <summary>

        /// Gets or sets the y coordinate.

        /// </summary>

        public double Y

        {

            get { return this.GetComponent(1); }

            set { this.SetComponent(1, value); }

        }



        /// <summary>

        /// Gets or sets the z coordinate.

        /// </summary>

        public double Z

        {

            get { return this.GetComponent(2); }

            set { this.SetComponent(2, value); }

        }



        /// <summary>

        /// Gets or sets the w coordinate.

        /// </summary>

        public double W

        {

            get { return this.GetComponent(3); }

            set { this.SetComponent(3, value); }

        }

        #endregion



        #region Static Operation

        /// <summary>

        /// Adds the given vectors.

        /// </summary>

        /// <param name="a">The first vector.</param>

        /// <param name="b">The other vector.</param>

        /// <returns>Returns the sum of the vectors.</returns>

        public static GeneralVector4D operator +(GeneralVector4D a, GeneralVector4D b)

        {

            if (a == null)

                throw new ArgumentNullException("a");

            if (b == null)

                throw new ArgumentNullException("b");



            // Both operands are left unchanged. The sum is computed on GeneralVector copies and
            // wrapped back into a new 4D vector.
            return new GeneralVector4D(a.ToVector() + b.ToVector());

        }



        /// <summary>

        /// Subtracts the given vectors.

        /// </summary>

        /// <param name="a">The first vector.</param>

        /// <param name="b">The other vector.</param>

        /// <returns>Returns the difference of the vectors.</returns>

        public static GeneralVector4D operator -(GeneralVector4D a, GeneralVector4D b)

        {

            if (a == null)

                throw new ArgumentNullException("a");

            if (b == null)

                throw new ArgumentNullException("b");



            // The result is a minus b in component order, not b minus a.
            return new GeneralVector4D(a.ToVector() - b.ToVector());

        }



        /// <summary>

        /// Multiplies the given vectors.

        /// </summary>

        /// <param name="a">The first vector.</param>

        /// <param name="b">The other vector.</param>

        /// <returns>Returns the product of the vectors.</returns>

        public static double operator *(GeneralVector4D a, GeneralVector4D b)

        {

            if (a == null)

                throw new ArgumentNullException("a");

            if (b == null)

                throw new ArgumentNullException("b");



            // Unlike the other operators, this one returns a scalar. It is the result of
            // GeneralVector's own * operator for two vectors.
            return a.ToVector() * b.ToVector();

        }



        /// <summary>

        /// Multiplies the given vector with the given value.

        /// </summary>

        /// <param name="value">The other value.</param>

        /// <param name="a">The vector.</param>

        /// <returns>Returns the product of the vector and the value.</returns>

        public static GeneralVector4D operator *(double value, GeneralVector4D a)

        {

            if (a == null)

                throw new ArgumentNullException("a");



            // This overload and the next one let the scalar stand on either side. Both give the
            // same product.
            return new GeneralVector4D(value * a.ToVector());

        }



        /// <summary>

        /// Multiplies the given vector with the given value.

        /// </summary>

        /// <param name="a">The vector.</param>

        /// <param name="value">The other value.</param>

        /// <returns>Returns the product of the vector and the value.</returns>

        public static GeneralVector4D operator *(GeneralVector4D a, double value)

        {

            if (a == null)

                throw new ArgumentNullException("a");



            return new GeneralVector4D(a.ToVector() * value);

        }
        #endregion



        /// <summary>

        /// Converts the 4D vector to a common general vector.

        /// </summary>

        /// <returns>Returns the result vector.</returns>

        public GeneralVector ToVector()

        {

            // The result is a plain GeneralVector built from this vector's data. It is the form
            // the operators above work on.
            return new GeneralVector(this.VectorData);

        }

    }

}
