namespace SmartMathLibrary.SignalProcessing.LogicalGate
{
    /// <summary>
    /// Represents a logical gate with one input.
    /// </summary>
    public abstract class OneInputGate
    {
        #region Fields

        private Byte a = new Byte();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the input of the gate.
        /// </summary>
        public Byte A
        {
            get { return this.a; }
            set { this.a = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the output of the gate for the given input.
        /// </summary>
        /// <returns>Returns the output value.</returns>
        public abstract Byte GetResult();

        #endregion
    }
}
