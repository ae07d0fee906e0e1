namespace SmartMathLibrary
{
    /// <summary>
    /// Represents the base of all spline components, each defined between a start and an end
    /// point.
    /// </summary>
    public abstract class AbstractSplineComponent
    {
        #region Fields

        /// <summary>
        /// The start point of the component.
        /// </summary>
        protected Point2D start;

        /// <summary>
        /// The end point of the component.
        /// </summary>
        protected Point2D end;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the start point of the component.
        /// </summary>
        public Point2D Start
        {
            get { return this.start; }
        }

        /// <summary>
        /// Gets the end point of the component.
        /// </summary>
        public Point2D End
        {
            get { return this.end; }
        }

        #endregion
    }
}
