using System;

namespace SmartMathLibrary
{
    /// <summary>
    /// Represents a real vector with any number of components.
    /// </summary>
    public class GeneralVector
    {
        #region Fields

        private double[] vectorData;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new vector with no components.
        /// </summary>
        public GeneralVector()
            : this(0)
        {
        }

        /// <summary>
        /// Creates a new vector with the given number of components, all zero.
        /// </summary>
        /// <param name="count">The number of components.</param>
        public GeneralVector(int count)
        {
            this.vectorData = new double[count];
        }

        /// <summary>
        /// Creates a new vector from a copy of the given values.
        /// </summary>
        /// <param name="vectorData">The components of the vector.</param>
        public GeneralVector(double[] vectorData)
        {
            if (vectorData == null)
                throw new ArgumentNullException("vectorData");

            this.vectorData = (double[])vectorData.Clone();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number of components.
        /// </summary>
        public int Count
        {
            get { return this.vectorData.Length; }
        }

        /// <summary>
        /// Gets the Euclidean length of the vector.
        /// </summary>
        public double Length
        {
            get { return Math.Sqrt(ComputeDotProduct(this, this)); }
        }

        /// <summary>
        /// Gets the components of the vector.
        /// </summary>
        public double[] VectorData
        {
            get { return this.vectorData; }
        }

        /// <summary>
        /// Gets or sets the component at the given index.
        /// </summary>
        /// <param name="index">The index of the component.</param>
        public double this[int index]
        {
            get { return this.vectorData[index]; }
            set { this.vectorData[index] = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the component at the given index.
        /// </summary>
        /// <param name="index">The index of the component.</param>
        /// <returns>Returns the component.</returns>
        public double GetComponent(int index)
        {
            return this.vectorData[index];
        }

        /// <summary>
        /// Sets the component at the given index.
        /// </summary>
        /// <param name="index">The index of the component.</param>
        /// <param name="value">The new value of the component.</param>
        public void SetComponent(int index, double value)
        {
            this.vectorData[index] = value;
        }

        /// <summary>
        /// Appends a component to the end of the vector.
        /// </summary>
        /// <param name="value">The value of the new component.</param>
        public void Add(double value)
        {
            Array.Resize(ref this.vectorData, this.vectorData.Length + 1);
            this.vectorData[this.vectorData.Length - 1] = value;
        }

        /// <summary>
        /// Creates an independent copy of the vector.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public GeneralVector Copy()
        {
            return new GeneralVector(this.vectorData);
        }

        /// <summary>
        /// Converts the vector into a column matrix.
        /// </summary>
        /// <returns>Returns a Count x 1 matrix.</returns>
        public Matrix ToMatrix()
        {
            Matrix result = new Matrix(this.Count, 1);

            for (int i = 0; i < this.Count; i++)
            {
                result.SetValueAtPosition(i, 0, this.vectorData[i]);
            }

            return result;
        }

        /// <summary>
        /// Computes the dot product of two vectors.
        /// </summary>
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <returns>Returns the dot product.</returns>
        public static double ComputeDotProduct(GeneralVector a, GeneralVector b)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");
            if (a.Count != b.Count)
                throw new ArgumentException("The vectors have to have the same number of components.");

            double result = 0;

            for (int i = 0; i < a.Count; i++)
            {
                result += a[i] * b[i];
            }

            return result;
        }

        /// <summary>
        /// Joins two vectors: the components of a, then the components of b.
        /// </summary>
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <returns>Returns the joined vector.</returns>
        public static GeneralVector UnionVectors(GeneralVector a, GeneralVector b)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");

            GeneralVector result = new GeneralVector(a.Count + b.Count);

            a.vectorData.CopyTo(result.vectorData, 0);
            b.vectorData.CopyTo(result.vectorData, a.Count);

            return result;
        }

        #endregion

        #region Static Operation

        /// <summary>
        /// Adds two vectors.
        /// </summary>
        public static GeneralVector operator +(GeneralVector a, GeneralVector b)
        {
            return Combine(a, b, 1);
        }

        /// <summary>
        /// Subtracts the second vector from the first.
        /// </summary>
        public static GeneralVector operator -(GeneralVector a, GeneralVector b)
        {
            return Combine(a, b, -1);
        }

        /// <summary>
        /// Computes the dot product of two vectors.
        /// </summary>
        public static double operator *(GeneralVector a, GeneralVector b)
        {
            return ComputeDotProduct(a, b);
        }

        /// <summary>
        /// Multiplies each component with a scalar.
        /// </summary>
        public static GeneralVector operator *(double value, GeneralVector a)
        {
            if (a == null)
                throw new ArgumentNullException("a");

            GeneralVector result = new GeneralVector(a.Count);

            for (int i = 0; i < a.Count; i++)
            {
                result[i] = value * a[i];
            }

            return result;
        }

        /// <summary>
        /// Multiplies each component with a scalar.
        /// </summary>
        public static GeneralVector operator *(GeneralVector a, double value)
        {
            return value * a;
        }

        private static GeneralVector Combine(GeneralVector a, GeneralVector b, double factor)
        {
            if (a == null)
                throw new ArgumentNullException("a");
            if (b == null)
                throw new ArgumentNullException("b");
            if (a.Count != b.Count)
                throw new ArgumentException("The vectors have to have the same number of components.");

            GeneralVector result = new GeneralVector(a.Count);

            for (int i = 0; i < a.Count; i++)
            {
                result[i] = a[i] + factor * b[i];
            }

            return result;
        }

        #endregion
    }
}
