namespace SmartMathLibrary.SystemSolver {
	/// <summary>
	/// Represents a solver which solved an linear equation system on standard Gaussian elimination.
	/// </summary>


	public class GaussLinearSystemSolver {

		private readonly LinearEquationSystem equationSystem;

		/// <summary>
		/// Initializes a new instance of the GaussLinearSystemSolver class.
		/// </summary>
		public GaussLinearSystemSolver( Matrix coefficientMatrix, GeneralVector resultVector ) {
			equationSystem = new LinearEquationSystem( coefficientMatrix, resultVector );
		}

		/// <summary>
		/// Initializes a new instance of the GaussLinearSystemSolver class for a specified linear equation system.
		/// </summary>
		/// <param name="equationSystem">The equation system to solve.</param>
		public GaussLinearSystemSolver( LinearEquationSystem equationSystem ) {
			// The system is stored by reference, so later changes to it, or through the setters
			// below, are seen by this solver.
			this.equationSystem = equationSystem;
		}

		/// <summary>
		/// Gets or sets the coefficient matrix to solve the linear system.
		/// </summary>
		public Matrix CoefficientMatrix {
			get { return equationSystem.CoefficientMatrix; }
			set { equationSystem.CoefficientMatrix = value; }
		}

		/// <summary>
		/// Gets or sets the result vector to solve the linear system.
		/// </summary>
		public GeneralVector ResultVector {
			get { return equationSystem.ResultVector; }
			set { equationSystem.ResultVector = value; }
		}

		/// <summary>
		/// Solves the current linear equation system.
		/// </summary>
		/// <returns>Returns the calculated result vector.</returns>
		public GeneralVector SolveLinearSystem() {
			// The coefficients and the result vector are joined into one matrix, which
			// Matrix.SolveLinearSystem then eliminates.
			Matrix EchelonMatrix = Matrix.UnionMatricesVertical( CoefficientMatrix, ResultVector.ToMatrix() ).Copy();
			return new GeneralVector( EchelonMatrix.SolveLinearSystem() );
		}

	} // end class

} // end namespace
