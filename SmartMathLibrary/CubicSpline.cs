namespace SmartMathLibrary {

	/// <summary>
	/// Represents a class on which you can work with cubic splines.
	/// </summary>

	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Evaluation at x uses the first stored component whose domain contains x.
	/// </summary>
	public class CubicSpline : AbstractSpline, ICubicSpline {

		private readonly List<CubicSplineComponent> components;

		/// <summary>
		/// Initializes a new instance of the CubicSpline class.
		/// </summary>
		public CubicSpline() {
			components = new List<CubicSplineComponent>();
		}

		/// <summary>
		/// Initializes a new instance of the CubicSpline class with the specified components.
		/// </summary>
		/// <param name="components">The components to define the major specifications for this class.</param>
		public CubicSpline( CubicSplineComponent[] components ) {
			this.components = new List<CubicSplineComponent>();
			foreach (CubicSplineComponent Part in components) {
				// Each component is copied, so later changes to the caller's objects do not reach
				// this spline.
				this.components.Add( Part.Copy() );
			}
		}

		/// <summary>
		/// Initializes a new instance of the CubicSpline class by a specified CubicSpline.
		/// </summary>
		/// <param name="spline">The CubicSpline to set the properties for this instance.</param>
		public CubicSpline( CubicSpline spline ) {
			if (spline == null) {
				throw new ArgumentNullException( "spline" );
			}
			components = new List<CubicSplineComponent>();
			foreach (CubicSplineComponent Part in spline.Components) {
				components.Add( Part.Copy() );
			}
		}

		/// <summary>
		/// Gets the CubicSplineComponent items representing the components of this CubicSpline.
		/// </summary>
		public List<CubicSplineComponent> Components {
			// This returns the live list rather than a copy, so changes made through it bypass the
			// copying done by Add.
			get { return components; }
		}

		/// <summary>
		/// Gets the number of all included components in this CubicSpline.
		/// </summary>
		public Int32 Count {
			get { return components.Count; }
		}

		/// <summary>
		/// Solves this cubic spline at the specified x value.
		/// </summary>
		/// <param name="x">The x variable to solve at.</param>
		/// <returns>Returns the calculated function value as a real number.</returns>
		public override Double SolveAt( Double x ) {
			// Where component domains overlap, the component added earliest wins, so list order
			// decides the value.
			foreach (CubicSplineComponent Part in components) {
				if (Part.IsDefinedFor( x )) {
					return Part.Polynomial.SolveAt( x );
				}
			}
			// Call IsDefinedFor first to avoid this exception for x outside every component.
			throw new DomainNotDefinedException( "The current spline is not defined for this x value" );
		}

		/// <summary>
		/// Specifies if this CubicSpline is defined for the specified value.
		/// </summary>
		/// <param name="x">The x coordinate.</param>
		/// <returns>Specifies if this CubicSpline is defined for the specified x coordinate.</returns>
		public Boolean IsDefinedFor( Double x ) {
			foreach (CubicSplineComponent Part in components) {
				if (Part.IsDefinedFor( x )) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Adds a new CubicSplineComponent to this CubicSpline.
		/// </summary>
		/// <param name="component">The CubicSplineComponent to add.</param>
		public void Add( CubicSplineComponent component ) {
			if (component == null) {
				throw new ArgumentNullException( "component" );
			}
			components.Add( component.Copy() );
		}

		/// <summary>
		/// Removes a CubicSplineComponent from this CubicSpline at the specified index.
		/// </summary>
		/// <param name="index">The index to specify which component will be deleted.</param>
		public void RemoveAt( Int32 index ) {
			components.RemoveAt( index );
		}

		/// <summary>
		/// Clears all components from this CubicSpline.
		/// </summary>
		public void Clear() {
			components.Clear();
		}

		/// <summary>
		/// Copies this CubicSpline.
		/// </summary>
		/// <returns>Returns a copy from this CubicSpline as the copy type.</returns>
		public CubicSpline Copy() {
			// The independent copies come from the constructor copying each component.
			return new CubicSpline( components.ToArray() );
		}

		/// <summary>
		/// Compares this spline with another spline.
		/// </summary>
		/// <param name="compare">The CubicSpline to compare with this spline.</param>
		/// <returns>Returns true if the splines are equal.</returns>
		public Boolean CompareTo( CubicSpline compare ) {
			if (compare == null) {
				throw new ArgumentNullException( "compare" );
			}
			// Each component of compare must match some component here. Order and extra components
			// in this spline are not checked, and an empty compare gives true.
			foreach (CubicSplineComponent Part in compare) {
				if (!ComparePartTo( Part )) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Gets an enumerator that is used to iterate through the components of this cubic spline.
		/// </summary>
		public new System.Collections.Generic.IEnumerator<CubicSplineComponent> GetEnumerator() {
			for (Int32 I = 0; I < components.Count; I++) {
				yield return components[ I ];
			}
		}

		/// <summary>
		/// Linear search, so a full comparison costs about n times m component comparisons.
		/// </summary>
		private Boolean ComparePartTo( CubicSplineComponent compare ) {
			foreach (CubicSplineComponent Part in components) {
				if (Part.CompareTo( compare )) {
					return true;
				}
			}
			return false;
		}

	} // end class

} // end namespace
