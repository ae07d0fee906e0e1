using System;
using SmartMathLibrary.LinearEquationSolvers.Preconditioners;

namespace SmartMathLibrary.LinearEquationSolvers
{
    /// <summary>
    /// Solves A·x = b by preconditioned conjugate gradient squared, reporting the relative
    /// residual, iteration count and precision flag through inherited fields.
    /// </summary>
    public class ConjugateGradientSquaredSystemSolver : AbstractNonStationaryIterativeMethod
    {
        public ConjugateGradientSquaredSystemSolver(Matrix coefficientMatrix, GeneralVector resultVector, IPreconditioner preconditioner)
            : base(coefficientMatrix,resultVector, preconditioner)
        {
        }

        public ConjugateGradientSquaredSystemSolver(LinearEquationSystem equationSystem, IPreconditioner preconditioner)
            : base(equationSystem, preconditioner)
        {
            
        }

        /// <summary>
        /// Stops when ||r|| / ||b|| falls below precision, e.g. ||b|| = 10 and ||r|| = 0.05 give
        /// 0.005. With zero or negative iterations it returns after the start check.
        /// </summary>
        public override GeneralVector SolveLinearSystem(GeneralVector startValues, int iterations, double precision)
        {
            double relError;
            double roh_1 = 0.0;

            double sum = ResultVector.Length;
            GeneralVector u;
            GeneralVector q = new GeneralVector(startValues.Count);
            GeneralVector p = new GeneralVector(startValues.Count);
            double roh;
            double fraction;

            GeneralVector r = ResultVector - CoefficientMatrix * startValues;
            // Fixed shadow residual; every roh is a dot product against this initial copy.
            GeneralVector rQuer0 = r.Copy();

            Matrix preconditioner = Preconditioner.ComputePreconditionMatrix();

            // A zero right-hand side would divide by zero, so the error becomes absolute instead.
            if (sum == 0)
            {
                sum = 1;
            }

            // Überprüfung der Precision
            relError = r.Length / sum;
            if (relError <= precision)
            {
                relativeError = relError;
                neededIterations = 0;
                precisionError = false;
                return startValues;
            }


            for (int x = 0; x < iterations; x++)
            {
                roh = GeneralVector.ComputeDotProduct(rQuer0, r);

                // A zero roh would make the next fraction divide by zero, so the current
                // approximation is returned.
                if (roh == 0)
                {
                    relativeError = r.Length / sum;
                    neededIterations = x + 1;
                    precisionError = false;
                    return startValues;
                }

                // There is no previous roh yet, so both directions start from the residual.
                if (x == 0)
                {
                    u = r;
                    p = u;
                }
                else
                {
                    // roh_1 is nonzero here, because a zero roh returned earlier.
                    fraction = roh / roh_1;
                    u = r + fraction * q;
                    p = u + fraction * (q + fraction * p);
                }

                // Preconditioning is a plain multiplication with the matrix computed once above.
                GeneralVector pHut = preconditioner * p;
                GeneralVector vHut = CoefficientMatrix * pHut;
                double m = roh/GeneralVector.ComputeDotProduct(rQuer0, vHut);
                q = u - m*vHut;
                GeneralVector zx = preconditioner*(u + q);
                startValues = startValues + m * zx;

                GeneralVector temp = CoefficientMatrix * zx;
                // The residual is updated recursively rather than recomputed as b − A·x.
                r = r - m * temp;
                roh_1 = roh;

                relError = r.Length/sum;
                if (relError < precision)
                {
                    relativeError = relError;
                    neededIterations = x + 1;
                    precisionError = false;
                    return startValues;
                }

            }

            relativeError = relError;
            neededIterations = iterations;
            precisionError = true;
            return startValues;
        }
    }
}
