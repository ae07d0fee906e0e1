using System;

using System.Collections;
using System.Collections.Generic;



namespace SmartMathLibrary

{
    /// <summary>

    /// Represents a container for linear factors.

    /// </summary>

    public class LinearFactorCollection : AbstractCollection

    {

        #region Fields

        /// <summary>
        /// The list keeps insertion order and allows duplicates. Both matter for equality and for
        /// MultiplyFactors.
        /// </summary>
        private readonly List<LinearFactor> collection;

        #endregion



        #region Constructors

        /// <summary>

        /// Creates a new linear factor collection.

        /// </summary>

        public LinearFactorCollection()

        {

            this.collection = new List<LinearFactor>();

        }



        /// <summary>

        /// Creates a new linear factor collection from the given linear factor array.

        /// </summary>

        /// <param name="collection">The given collection to be copied.</param>

        public LinearFactorCollection(LinearFactor[] collection)

        {

            if (collection == null)

                throw new ArgumentNullException("collection");



            // The array's elements are copied into a new list. Later changes to the array's slots
            // do not reach this collection.
            this.collection = new List<LinearFactor>();



            foreach (LinearFactor factor in collection)

            {

                this.collection.Add(factor);

            }

        }



        /// <summary>

        /// Creates a new linear factor collection from the given linear factor list.

        /// </summary>

        /// <param name="collection">The given collection to be copied.</param>

        public LinearFactorCollection(List<LinearFactor> collection)

        {

            if (collection == null)

                throw new ArgumentNullException("collection");



            // The given list is kept as it is, not copied. Adding or removing items through either
            // reference changes both.
            this.collection = collection;

        }
        #endregion

        #region Intern Collection Methods

        /// <summary>

        /// Adds a linear factor to the collection.

        /// </summary>

        /// <param name="factor">The linear factor to be added.</param>

        public void Add(LinearFactor factor)

        {

            // The factor is appended at the end. Null and duplicate factors are accepted.
            this.collection.Add(factor);

        }



        /// <summary>

        /// Inserts a linear factor at the given index.

        /// </summary>

        /// <param name="index">The index to be inserted at.</param>

        /// <param name="value">The linear factor that should be inserted.</param>

        public void Insert(int index, LinearFactor value)

        {

            // An index outside 0 to Count throws ArgumentOutOfRangeException from the list.
            this.collection.Insert(index, value);

        }



        /// <summary>

        /// Removes the linear factor at the given index.

        /// </summary>

        /// <param name="index">The index to delete at.</param>

        public void RemoveAt(int index)

        {

            this.collection.RemoveAt(index);

        }



        /// <summary>

        /// Removes all elements from the collection.

        /// </summary>

        public void Clear()

        {

            this.collection.Clear();

        }



        /// <summary>

        /// Gets the linear factor at the given index.

        /// </summary>

        /// <param name="index">The index to get.</param>

        /// <returns>Returns the value at the given index.</returns>

        public LinearFactor GetElementAt(int index)

        {

            // An index outside 0 to Count - 1 throws ArgumentOutOfRangeException.
            return this.collection[index];

        }



        /// <summary>

        /// Checks whether the given linear factor exist in this collection.

        /// </summary>

        /// <param name="value">The value to test.</param>

        /// <returns>True is returned if the value exist, otherwise false is returned.</returns>

        public bool Exist(LinearFactor value)

        {

            foreach (LinearFactor iValue in this.collection)

            {

                // Matching uses LinearFactor's == operator, not Equals.
                if (iValue == value)

                    return true;

            }



            return false;

        }

        #endregion



        #region Methods

        /// <summary>

        /// Multiplies all factors of the collection.

        /// </summary>

        /// <returns>Returns the multiplied polynomial.</returns>

        public SimplePolynomial MultiplyFactors()

        {

            // At least two factors are required. An empty collection or a single factor throws
            // IllegalArithmeticException.
            if (this.collection.Count > 1)

            {

                // The product starts from the first factor's polynomial. The remaining factors are
                // then multiplied in list order.
                SimplePolynomial resultPolynomial = this.collection[0].ToPolynomial();



                for (int i = 1; i < this.collection.Count; i++)

                {

                    resultPolynomial *= this.collection[i].ToPolynomial();

                }



                return resultPolynomial;

            }

            else

                throw new IllegalArithmeticException("For a multiplication process a minimum of two linear factors are needed.");

        }
        #endregion

        #region Properties

        /// <summary>

        /// Gets the linear factor collection.

        /// </summary>

        public List<LinearFactor> Value

        {

            // This returns the internal list itself. Changes made through it alter this
            // collection.
            get { return this.collection; }

        }



        /// <summary>

        /// Gets the number of linear factors in this collection.

        /// </summary>

        public int Count

        {

            get { return this.collection.Count; }

        }

        #endregion



        #region Copy Method

        /// <summary>

        /// Copies this instance.

        /// </summary>

        /// <returns>Returns the copied linear factor collection.</returns>

        public LinearFactorCollection Copy()

        {

            // ToArray yields a fresh array, so the copy gets its own list. The elements are
            // carried over as they are.
            return new LinearFactorCollection(this.ToArray());

        }



        /// <summary>

        /// Compares two linear factor collections.

        /// </summary>

        /// <param name="compare">The compared instance.</param>

        /// <returns>Returns true if both are equal, otherwise false is returned.</returns>

        public bool CompareTo(LinearFactorCollection compare)

        {

            // This compares values through ==. A null argument gives false and does not throw.
            return this == compare;

        }

        #endregion



        #region Comparison Operators

        /// <summary>

        /// Tests whether the given linear factor collections are equal.

        /// </summary>

        /// <param name="a">The first collection.</param>

        /// <param name="b">The other collection.</param>

        /// <returns>Returns true if all factors are equal, otherwise false is returned.</returns>

        public static bool operator ==(LinearFactorCollection a, LinearFactorCollection b)

        {

            // If both are null, or both are same instance, return true.

            if (System.Object.ReferenceEquals(a, b))

            {

                return true;

            }



            // If one is null, but not both, return false.

            if (((object)a == null) || ((object)b == null))

            {

                return false;

            }



            // Lists of different lengths are never equal.
            if (a.Count != b.Count)

                return false;



            // Elements are compared position by position. The same factors in a different order
            // are therefore not equal.
            for (int i = 0; i < a.Count; i++)

            {

                if (a.GetElementAt(i) != b.GetElementAt(i))

                    return false;

            }



            return true;

        }



        /// <summary>

        /// Tests whether the given linear factor collections are not equal.

        /// </summary>

        /// <param name="a">The first factor.</param>

        /// <param name="b">The other factor.</param>

        /// <returns>Returns true if the factors are not equal, otherwise false is returned.</returns>

        public static bool operator !=(LinearFactorCollection a, LinearFactorCollection b)

        {

            // This is defined as the negation of ==, so the two operators always agree.
            return !(a == b);

        }
        #endregion

        #region Ienumerable Implementation

        /// <summary>

        /// Gets or sets the linear factor at the given index.

        /// </summary>

        /// <param name="index">The index to get.</param>

        /// <returns>Returns the linear factor at the given index.</returns>

        public LinearFactor this[int index]
        {
            // Indexes are checked by the underlying list. An index outside 0 to Count - 1 throws
            // ArgumentOutOfRangeException.
            get
            {
                return this.collection[index];
            }
            set
            {
                this.collection[index] = value;
            }
        }
        /// <summary>

        /// Gets the enumerator for the linear factors elements.

        /// </summary>

        /// <returns>The enumerator object.</returns>

        public IEnumerator<LinearFactor> GetEnumerator()
        {

            // Adding or removing factors while this enumeration runs makes the list's enumerator
            // throw InvalidOperationException.
            foreach (LinearFactor factor in this.collection)
            {

                yield return factor;

            }

        }
        #endregion

        #region Overridings

        /// <summary>

        /// Checks the equality of this instance and the given one.

        /// </summary>

        /// <param name="obj">The instance that should be compared.</param>

        /// <returns>Returns true if both objects are equal, otherwise it will return false.</returns>

        public override bool Equals(object obj)

        {

            return base.Equals(obj);

        }



        /// <summary>

        /// Gets the hash code of this instance.

        /// </summary>

        /// <returns>Returns the hash code.</returns>

        public override int GetHashCode()

        {

            return base.GetHashCode();

        }

        /// <summary>

        /// Returns the linear factors as a linear factor array.

        /// </summary>

        /// <returns>Returns the linear factor array.</returns>

        public LinearFactor[] ToArray()

        {

            return this.collection.ToArray();

        }
        /// <summary>

        /// Gets the string representation of this instance.

        /// </summary>

        /// <returns>Returns the string representation.</returns>

        public override string ToString()

        {

            return base.ToString();

        }
        #endregion

    }

}
