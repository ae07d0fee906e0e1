namespace SmartMathLibrary.SignalProcessing.LogicalGate
{
    /// <summary>
    /// Interface of a byte made of eight bits.
    /// </summary>
    public interface IByte
    {
        /// <summary>
        /// Gets the bits of the byte.
        /// </summary>
        Bit[] Bits { get; }
    }
}
