/*
 * Solves A x = b iteratively with a preconditioned conjugate gradient squared scheme, starting
 * from the given start values. It forms the residual r = b - A x and a fixed shadow copy of it.
 * Each pass then rebuilds u, p and q from the ratio of successive dot products and refines x.
 * Convergence is the residual length relative to the length of b. The outcome is reported through
 * the inherited relativeError, neededIterations and precisionError fields.
 */
using System;
using SmartMathLibrary.LinearEquationSolvers.Preconditioners;

namespace SmartMathLibrary.LinearEquationSolvers
{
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

        public override GeneralVector SolveLinearSystem(GeneralVector startValues, int iterations, double precision)
        {
            double relError;
            double rohOld = 0.0;

            double resultLength = ResultVector.Length;
            GeneralVector u;
            GeneralVector q = new GeneralVector(startValues.Count);
            GeneralVector p = new GeneralVector(startValues.Count);
            double roh;
            double fraction;

            GeneralVector r = ResultVector - CoefficientMatrix * startValues;
            // The shadow residual stays fixed for the whole run, and every roh and step length m
            // is a dot product against it.
            GeneralVector rQuer0 = r.Copy();

            // The preconditioner matrix is built once, then applied by plain matrix-vector
            // products to p and to u + q.
            Matrix preconditioner = Preconditioner.ComputePreconditionMatrix();

            // A zero-length b would divide by zero, so 1 is used instead, which makes the test an
            // absolute residual check.
            if (resultLength == 0)
            {
                resultLength = 1;
            }

            // Überprüfung der Precision
            relError = r.Length / resultLength;
            // A start already within precision is returned unchanged with zero iterations; this
            // test uses <= while the loop uses <.
            if (relError <= precision)
            {
                relativeError = relError;
                neededIterations = 0;
                precisionError = false;
                return startValues;
            }


            for (int i = 0; i < iterations; i++)
            {
                roh = GeneralVector.ComputeDotProduct(rQuer0, r);

                // A zero roh ends the run as converged, returning the current iterate and counting
                // this pass.
                if (roh == 0)
                {
                    relativeError = r.Length / resultLength;
                    neededIterations = i + 1;
                    precisionError = false;
                    return startValues;
                }

                // The first pass has no previous q or rohOld, so both u and p start as the
                // residual.
                if (i == 0)
                {
                    u = r;
                    p = u;
                }
                else
                {
                    // rohOld is nonzero here, because a zero roh returned earlier.
                    fraction = roh / rohOld;
                    u = r + fraction * q;
                    p = u + fraction * (q + fraction * p);
                }

                GeneralVector pHut = preconditioner * p;
                GeneralVector vHut = CoefficientMatrix * pHut;
                // Step length m = roh / (rQuer0 · A M p); for example, roh 4 with a denominator of
                // 2 gives m = 2.
                double m = roh/GeneralVector.ComputeDotProduct(rQuer0, vHut);
                q = u - m*vHut;
                GeneralVector zx = preconditioner*(u + q);
                startValues = startValues + m * zx;

                // The residual is updated with the same A M (u + q) term, not recomputed from b.
                r = r - m * (CoefficientMatrix * zx);
                rohOld = roh;

                relError = r.Length/resultLength;
                if (relError < precision)
                {
                    relativeError = relError;
                    neededIterations = i + 1;
                    precisionError = false;
                    return startValues;
                }

            }

            // Running out of iterations keeps the last iterate and sets precisionError.
            relativeError = relError;
            neededIterations = iterations;
            precisionError = true;
            return startValues;
        }
    }
}
