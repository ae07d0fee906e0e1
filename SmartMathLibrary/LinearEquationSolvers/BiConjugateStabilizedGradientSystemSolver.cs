using System;
using SmartMathLibrary.InternalRoutines;

namespace SmartMathLibrary.LinearEquationSolvers
{

	/// <summary>
	/// Solves a given linear equation system with the BiConjugate stabilized gradient method.
	/// </summary>
	/// <remarks>
	/// The bi-conjugate stabilized gradient method is based on the <see cref="ConjugateGradientSystemSolver">conjugate gradient method</see>
	/// and supplements it with residual polynomials. This results in a better convergence
	/// rate especially for none symmetric matrices. The drawback is that the computational costs increase.
	/// Like the conjugate gradient method it is originally applicable for symmetric positive definite
	/// matrices, however the well-knowledge that it converges better than the steepest descent or conjugate gradient
	/// method for none symmetric systems led to the attempt to try it also for these conditions.
	/// </remarks>
	public class BiConjugateStabilizedGradientSystemSolver : AbstractNonStationaryIterativeMethod
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="BiConjugateStabilizedGradientSystemSolver"/> class.
		/// </summary>
		/// <param name="coefficientMatrix">The coefficient matrix of the linear equation system.</param>
		/// <param name="resultVector">The constant result vector of the linear equation system.</param>
		/// <param name="preconditioner">The preconditioner which should be used.</param>
		public BiConjugateStabilizedGradientSystemSolver(Matrix coefficientMatrix, GeneralVector resultVector, Preconditioners.IPreconditioner preconditioner)
			: base(coefficientMatrix, resultVector, preconditioner) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="BiConjugateStabilizedGradientSystemSolver"/> class.
		/// </summary>
		/// <param name="equationSystem">The linear equation system.</param>
		/// <param name="preconditioner">The preconditioner which should be used.</param>
		public BiConjugateStabilizedGradientSystemSolver(LinearEquationSystem equationSystem, Preconditioners.IPreconditioner preconditioner)
			: base(equationSystem, preconditioner) { }
		#endregion

		#region Methods
		public override GeneralVector SolveLinearSystem(GeneralVector startValues, int iterations, double precision)
		{
			#region initialize
			double normalizedError;
			double rhoOld = 0;
			double alpha = 0;
			double omega = 0;
			double resultLength = ResultVector.Length;
			GeneralVector directionVector = new GeneralVector(startValues.Count);
			GeneralVector v = new GeneralVector(startValues.Count);
			GeneralVector residualVector = ResultVector - CoefficientMatrix * startValues;
			// Copy of the initial residual that is never reassigned; every rho and alpha is taken
			// against it.
			GeneralVector shadowResidualVector = residualVector;

			Matrix preconditionMatrix = Preconditioner.ComputePreconditionMatrix();
			
			if(resultLength == 0)
			{
				resultLength = 1;
			}

            if ((normalizedError = residualVector.Length / resultLength) <= precision)
			{
				relativeError = normalizedError;
				neededIterations = 0;
				precisionError = false;
				return startValues;
			}
			#endregion

			for(int i = 0; i < iterations; i++)
			{
				double rho = GeneralVector.ComputeDotProduct(shadowResidualVector, residualVector);

				// A zero rho means the residual is orthogonal to the fixed vector, so no new
				// direction can be built. The current values are returned with the residual-based
				// error.
				if(rho == 0)
				{
					relativeError = residualVector.Length / resultLength;
					neededIterations = i;
					precisionError = false;
					return startValues;
				}

				if(i == 0)
				{
					directionVector = residualVector;
				}
				else
				{
					// Divides by rhoOld and omega from the previous pass. Both are nonzero here
					// because any pass that produces a zero rho or omega returns early.
					double multiplyFactor = rho / (rhoOld) * (alpha / omega);
					directionVector = residualVector + multiplyFactor * (directionVector - omega * v);
				}
				// System may be not symmetric and thus matrix not symmetrically preconditioned
				GeneralVector directionVectorPreconditioned = preconditionMatrix * directionVector;
				v = CoefficientMatrix * directionVectorPreconditioned;
				alpha = rho / GeneralVector.ComputeDotProduct(shadowResidualVector, v);

				GeneralVector s = residualVector - alpha * v;

				// If the intermediate residual s is already small enough, only the alpha part of
				// the step is applied and the omega stage is skipped. This test and the later one
				// use strict less-than, unlike the initial check.
				if((normalizedError = s.Length / resultLength) < precision)
				{
					startValues += alpha * directionVectorPreconditioned;

					// Terminate at halfstep
					relativeError = normalizedError;
					neededIterations = i + 1;
					precisionError = false;
					return startValues;
				}

				// System may be not symmetric and thus matrix not symmetrically preconditioned
				GeneralVector sPreconditioned = preconditionMatrix * s;
				GeneralVector t = CoefficientMatrix * sPreconditioned;
				// Chooses omega to minimise the length of s − omega·t.
				omega = GeneralVector.ComputeDotProduct(t, s) / GeneralVector.ComputeDotProduct(t, t);

				startValues += alpha * directionVectorPreconditioned + omega * sPreconditioned;

				residualVector = s - omega * t;

				#region Termination
				rhoOld = rho;

				if((normalizedError = residualVector.Length / resultLength) < precision)
				{
					// Terminate after x_i has been updated.
					relativeError = normalizedError;
					neededIterations = i + 1;
					precisionError = false;
					return startValues;
				}
				// Tested after the update, so the step already taken is kept. A zero omega would
				// otherwise divide by zero in the next pass.
				if(omega == 0)
				{
					// Terminate if method cannot proceed any further.
					relativeError = residualVector.Length / resultLength;
					neededIterations = i + 1;
					precisionError = false;
					return startValues;
				}
				#endregion
			}

			relativeError = normalizedError;
			neededIterations = iterations;
			precisionError = true;
			return startValues;
		}
		#endregion
	}
}
