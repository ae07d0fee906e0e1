namespace SmartMathLibrary

{
    /// <summary>

    /// Represents a scale matrix for a two-dimensional space.

    /// </summary>

    public class ScaleMatrix2D

    {

        #region Fields

        private readonly double scaleFactorX;

        private readonly double scaleFactorY;

        #endregion



        #region Constructors

        /// <summary>

        /// Creates a new scale matrix with the given scale factor for both directions.

        /// </summary>

        /// <param name="scaleFactor">The scale factor for both directions.</param>

        public ScaleMatrix2D(double scaleFactor)

        {

            // A single factor scales both axes uniformly. For example, 2 doubles every length.
            this.scaleFactorX = scaleFactor;

            this.scaleFactorY = scaleFactor;

        }



        /// <summary>

        /// Creates a new scale matrix for both directions.

        /// </summary>

        /// <param name="scaleFactorX">The scale factor for the x-axis.</param>

        /// <param name="scaleFactorY">The scale factor for the y-axis.</param>

        public ScaleMatrix2D(double scaleFactorX, double scaleFactorY)

        {

            this.scaleFactorX = scaleFactorX;

            this.scaleFactorY = scaleFactorY;

        }
        #endregion



        #region Methods

        /// <summary>

        /// Gets the according scale matrix.

        /// </summary>

        /// <returns>Returns the scale matrix.</returns>

        public Matrix GetScaleMatrix()

        {

            // This builds a diagonal matrix. Factors 2 and 3 give [[2, 0], [0, 3]], which maps the
            // point (1, 1) to (2, 3).
            double[,] matrixValues = new double[2, 2];

            matrixValues[0, 0] = this.scaleFactorX;

            matrixValues[0, 1] = 0;

            matrixValues[1, 0] = 0;

            matrixValues[1, 1] = this.scaleFactorY;



            return new Matrix(matrixValues);

        }

        #endregion

    }

}
