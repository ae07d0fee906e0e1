using System;
using SmartMathLibrary.InternalRoutines;

namespace SmartMathLibrary.LinearEquationSolvers
{
	/// <summary>
	/// Solves a given linear equation system with the conjugate gradient method.
	/// </summary>
	/// <remarks>
	/// The conjugate gradient method is based on the <see cref="SteepestDescentSystemSolver">steepest descent method</see>
	/// and supplements it with an additional search direction vector. This results in a better convergence
	/// rate. Like the steepest descent method it is applicable for symmetric positive definite
	/// matrices.
	/// </remarks>
	public class ConjugateGradientSystemSolver : AbstractNonStationaryIterativeMethod
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ConjugateGradientSystemSolver"/> class.
		/// </summary>
		/// <param name="coefficientMatrix">The coefficient matrix of the linear equation system.</param>
		/// <param name="resultVector">The constant result vector of the linear equation system.</param>
		/// <param name="preconditioner">The preconditioner which should be used.</param>
		public ConjugateGradientSystemSolver(Matrix coefficientMatrix, GeneralVector resultVector, Preconditioners.IPreconditioner preconditioner)
			: base(coefficientMatrix, resultVector, preconditioner) { }
		/// <summary>
		/// Initializes a new instance of the <see cref="ConjugateGradientSystemSolver"/> class.
		/// </summary>
		/// <param name="equationSystem">The linear equation system.</param>
		/// <param name="preconditioner">The preconditioner which should be used.</param>
		public ConjugateGradientSystemSolver(LinearEquationSystem equationSystem, Preconditioners.IPreconditioner preconditioner)
			: base(equationSystem, preconditioner) { }
		#endregion

		#region Methods
		/// <summary>
		/// A start vector already within precision is returned with zero iterations. With
		/// iterations of zero or less the loop is skipped and the initial error is reported with
		/// precisionError set.
		/// </summary>
		public override GeneralVector SolveLinearSystem(GeneralVector startValues, int iterations, double precision)
		{
			double normalizedError;
			double beta = 0;
			double resultLength = ResultVector.Length;
			Matrix preconditionMatrix = Preconditioner.ComputePreconditionMatrix();
			GeneralVector directionVector = new GeneralVector(startValues.Count);

			GeneralVector residualVector = ResultVector - CoefficientMatrix * startValues;
			// Avoids dividing by zero: with a zero right-hand side the error is the absolute
			// residual length. Otherwise a residual length of 0.02 and a right-hand side length of
			// 4 give 0.005.
			if(resultLength == 0)
			{
				resultLength = 1;
			}

			if((normalizedError = residualVector.Length / resultLength) <= precision)
			{
				relativeError = normalizedError;
				neededIterations = 0;
				precisionError = false;
				return startValues;
			}

			for(int i = 0; i < iterations; i++)
			{

				GeneralVector residualVectorPreconditioned = preconditionMatrix * residualVector;
				double dotProductBeta = GeneralVector.ComputeDotProduct(residualVector, residualVectorPreconditioned);

				// The first direction is the preconditioned residual. Later ones add the old
				// direction scaled by the new product over the previous one.
				if(i == 0)
				{
					directionVector = residualVectorPreconditioned;
				}
				else
				{
					double multiplyFactor = dotProductBeta / beta;
					directionVector = residualVectorPreconditioned + multiplyFactor * directionVector;
				}

				GeneralVector q = CoefficientMatrix * directionVector;
				double alpha = dotProductBeta / GeneralVector.ComputeDotProduct(directionVector, q);
				startValues += alpha * directionVector;
				residualVector -= alpha * q;

				// Checked after the update, so success in pass i reports i + 1 iterations.
				if((normalizedError = residualVector.Length / resultLength) <= precision)
				{
					relativeError = normalizedError;
					neededIterations = i + 1;
					precisionError = false;
					return startValues;
				}

				// Saved after the check because only the next pass reads it.
				beta = dotProductBeta;
			}

			relativeError = normalizedError;
			neededIterations = iterations;
			precisionError = true;
			return startValues;
		}
		#endregion
	}
}
