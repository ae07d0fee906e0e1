using System;



namespace SmartMathLibrary

{

    /// <summary>

    /// Represents an arithmetic for real partial derivative approximation.

    /// </summary>

    public class RealPartialDerivativeApproximator

    {

        #region Fields

        private HardMultivariateRealFunction sourceFunction;

        #endregion



        #region Constructors

        /// <summary>

        /// Creates a new real partial derivative approximation by the given source function.

        /// </summary>

        /// <param name="sourceFunction">The source function.</param>

        public RealPartialDerivativeApproximator(HardMultivariateRealFunction sourceFunction)

        {

            if (sourceFunction == null)

                throw new ArgumentNullException("sourceFunction");

            // A function whose delegate is null is rejected here as well as a null function.
            if (sourceFunction.HardRealFunctionPointer == null)

                throw new ArgumentNullException("sourceFunction");



            this.sourceFunction = sourceFunction;

        }
        #endregion



        #region Properties

        /// <summary>

        /// Gets or sets the source function.

        /// </summary>

        public HardMultivariateRealFunction SourceFunction

        {

            get { return this.sourceFunction; }

            set { this.sourceFunction = value; }

        }

        #endregion



        #region Methods

        /// <summary>

        /// Approximates the partial derivatives of the sourece function at the given poin.

        /// </summary>

        /// <param name="x">The x-positino to be approximated at.</param>

        /// <returns>Returns an estimated value at the given position.</returns>

        public GeneralVector LimitingValueApproximation(GeneralVector x)

        {

            // The default step is 1e-5.
            return this.LimitingValueApproximation(x, 0.00001);

        }



        /// <summary>

        /// Approximates the partial derivatives of the source function at the given point.

        /// </summary>

        /// <param name="x">The x-position to be approximated at.</param>

        /// <param name="epsilon">The approximation constant value.</param>

        /// <returns>Returns an estimated value at the given position.</returns>

        public GeneralVector LimitingValueApproximation(GeneralVector x, double epsilon)

        {

            if (x == null)

                throw new ArgumentNullException("x");



            GeneralVector resultVector = new GeneralVector(x.Count);

            // f(x) is evaluated once and reused for every partial derivative.
            double fx = this.sourceFunction.SolveAt(x);



            for (int i = 0; i < x.Count; i++)

            {

                // The caller's vector is shifted in place and shifted back after each evaluation.
                // It is therefore temporarily changed during the call.
                x[i] += epsilon;

                resultVector[i] = this.CalculateLimitingValue(fx, this.sourceFunction.SolveAt(x), epsilon);

                x[i] -= epsilon;

            }



            return resultVector;

        }



        private double CalculateLimitingValue(double fx, double fxh, double epsilon)

        {

            // This is a forward difference. For f = x² at x = 3 with epsilon = 1e-5, it gives
            // (9.0000600001 - 9) / 1e-5 = 6.00001. An epsilon of zero gives NaN or infinity.
            return (fxh - fx) / epsilon;

        }

        #endregion

    }

}
