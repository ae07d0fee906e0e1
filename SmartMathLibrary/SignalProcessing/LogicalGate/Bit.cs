namespace SmartMathLibrary.SignalProcessing.LogicalGate
{
    /// <summary>
    /// Represents a single bit.
    /// </summary>
    public struct Bit
    {
        #region Fields

        private bool state;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new bit with the given state.
        /// </summary>
        /// <param name="state">The state of the bit.</param>
        public Bit(bool state)
        {
            this.state = state;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the state of the bit.
        /// </summary>
        public bool State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Compares the states of two bits.
        /// </summary>
        public static bool operator ==(Bit a, Bit b)
        {
            return a.state == b.state;
        }

        /// <summary>
        /// Compares the states of two bits.
        /// </summary>
        public static bool operator !=(Bit a, Bit b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Bit && (Bit)obj == this;
        }

        public override int GetHashCode()
        {
            return this.state.GetHashCode();
        }

        /// <summary>
        /// Converts the bit to "1" or "0".
        /// </summary>
        /// <returns>Returns "1" for a set bit, else "0".</returns>
        public override string ToString()
        {
            return this.state ? "1" : "0";
        }

        #endregion
    }
}
