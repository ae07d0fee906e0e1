namespace SmartMathLibrary.Optimization {

	/// <summary>
	/// Represents an abstract class which defines the base attributes and methods for all possible simple optimizers.
	/// </summary>

	using System;

	/// <summary>
	/// The base never writes precisionError, neededIterations or relativeError, so they read false,
	/// 0 and 0 until a derived optimizer sets them.
	/// </summary>
	public abstract class AbstractSimpleOptimizer {

		/// <summary>
		/// Is true if the precision of the specified algorithm wasn't enough.
		/// </summary>
		protected Boolean precisionError;

		/// <summary>
		/// The number of needed iterations to terminate the approximation.
		/// </summary>
		protected Int32 neededIterations;

		/// <summary>
		/// The relative error to solve the specified polynomial.
		/// </summary>
		protected Double relativeError;

		private Polynomial sourcePolynomial;

		/// <summary>
		/// Initializes a new instance of the AbstractSimpleOptimizer class.
		/// </summary>
		/// <param name="sourcePolynomial">The polynomial to optimize.</param>
		protected AbstractSimpleOptimizer( Polynomial sourcePolynomial ) {
			if (sourcePolynomial == null) {
				throw new ArgumentNullException( "sourcePolynomial" );
			}
			// The polynomial is kept by reference, so changes made to it by the caller affect the
			// optimization.
			this.sourcePolynomial = sourcePolynomial;
		}

		/// <summary>
		/// Is true if the precision of the specified algorithm wasn't enough.
		/// </summary>
		public Boolean PrecisionError {
			get { return precisionError; }
		}

		/// <summary>
		/// Gets the number of needed iterations to terminate the approximation.
		/// </summary>
		public Int32 NeededIterations {
			get { return neededIterations; }
		}

		/// <summary>
		/// Gets the relative error to solve the specified polynomial.
		/// </summary>
		public Double RelativeError {
			get { return relativeError; }
		}

		/// <summary>
		/// Gets or sets the polynomial which has to be optimized.
		/// </summary>
		public Polynomial SourcePolynomial {
			get { return sourcePolynomial; }
			set { sourcePolynomial = value; }
		}

	} // end class

} // end namespace
