namespace SmartMathLibrary.SystemSolver {

	using System;

	/// <summary>
	/// Newton's method with a Jacobian built from forward differences; each iteration evaluates the
	/// system n + 1 times for n equations.
	/// </summary>
	public class NewtonComplexNonLinearSystemSolver : AbstractComplexNonLinearSystemSolver {

		/// <summary>
		/// Initializes a new instance of the NewtonComplexNonLinearSystemSolver class.
		/// </summary>
		/// <param name="equationSystem">The non linear equation system to work with.</param>
		public NewtonComplexNonLinearSystemSolver( ComplexNonLinearEquationSystem equationSystem ) : base( equationSystem ) {
		}

		/// <summary>
		/// Initializes a new instance of the NewtonComplexNonLinearSystemSolver class.
		/// </summary>
		/// <param name="equationSystemFunctions">The system of equations.</param>
		public NewtonComplexNonLinearSystemSolver( HardMultivariateComplexFunction[] equationSystemFunctions ) : base( equationSystemFunctions ) {
		}

		/// <summary>
		/// Solves the current equation system as the Newton method in an approximation algorithm.
		/// </summary>
		/// <param name="startValues">The start vector named as x0.</param>
		/// <param name="iterations">The maximal number of max iterations.</param>
		/// <param name="precision">Explain the accuracy for the smallest step of the solver algorithm.</param>
		/// <returns>Returns the calculated vector of the solved non linear equation system.</returns>
		public override GeneralComplexVector SolveNonLinearSystem( GeneralComplexVector startValues, Int32 iterations, Double precision ) {
			if (startValues == null) {
				throw new ArgumentNullException( "startValues" );
			}
			// The start vector must have one component per equation, and the system must have at
			// least two equations.
			if (startValues.Count != EquationSystem.EquationSystem.Length) {
				throw new ArgumentException( "The number of components in the start vector has to be even with the number of equations." );
			}
			if (EquationSystem.EquationSystem.Length < 2) {
				throw new ArgumentException( "The system of equation has to have to contain a minimum number of two equations." );
			}
			Int32 I = 0;
			ComplexNumber TempValue;
			GeneralComplexVector Vector = startValues.Copy();
			GeneralComplexVector CalculatedVector = new GeneralComplexVector( EquationSystem.EquationSystem.Length );
			ComplexMatrix JMatrix = new ComplexMatrix( EquationSystem.EquationSystem.Length, EquationSystem.EquationSystem.Length );
			for (; I < iterations; I++) {
				GeneralComplexVector SolvedVector = EquationSystem.SolveAt( Vector );
				for (Int32 J = 0; J < EquationSystem.EquationSystem.Length; J++) {
					TempValue = Vector[ J ];
					ComplexNumber Dx;
					// Only the real part decides the step. For x = 10 + 2i and precision 1e-6, Dx
					// = 1e-5 + 2e-6i. For x = 0.5, Dx = 1e-6 + 1e-6i.
					if (Math.Abs( TempValue.RealNumberPart ) > 1) {
						Dx = TempValue * precision;
					} else {
						Dx = new ComplexNumber( precision, precision );
					}
					Vector[ J ] = TempValue + Dx;
					CalculatedVector = EquationSystem.SolveAt( Vector );
					// The coordinate is restored so the next column is differenced from the
					// unshifted point.
					Vector[ J ] = TempValue;
					for (Int32 K = 0; K < EquationSystem.EquationSystem.Length; K++) {
						// Column J holds (F(x + Dx e_J) - F(x)) / Dx.
						JMatrix.SetValueAtPosition( K, J, (CalculatedVector[ K ] - SolvedVector[ K ]) / Dx );
					}
				}
				// The right side is J·x - F(x). Solving J·x_new = J·x - F(x) gives x_new = x -
				// J⁻¹F(x) directly.
				for (Int32 A = 0; A < EquationSystem.EquationSystem.Length; A++) {
					TempValue = new ComplexNumber( 0 );
					for (Int32 B = 0; B < EquationSystem.EquationSystem.Length; B++) {
						TempValue += JMatrix.GetValueAtPosition( A, B ) * Vector[ B ];
					}
					CalculatedVector[ A ] = TempValue - SolvedVector[ A ];
				}
				Double SumNewX = 0;
				GaussComplexLinearSystemSolver Solver = new GaussComplexLinearSystemSolver( JMatrix, CalculatedVector );
				GeneralComplexVector XVector = Solver.SolveLinearSystem();
				for (Int32 B = 0; B < EquationSystem.EquationSystem.Length; B++) {
					// Both parts of each change are summed. For example, changes of 0.00005 and
					// 0.00004i sum to 0.00009 and stop the loop.
					SumNewX += Math.Abs( (XVector[ B ] - Vector[ B ]).RealNumberPart ) + Math.Abs( (XVector[ B ] - Vector[ B ]).ImaginaryNumberPart );
					Vector[ B ] = XVector[ B ];
				}
				// This threshold is fixed and does not depend on the precision argument.
				if (SumNewX < 0.0001) {
					break;
				}
			}
			neededIterations = I;
			precisionError = iterations == I;
			return Vector;
		}

	} // end class

} // end namespace
