namespace SmartMathLibrary.Monitoring
{
    /// <summary>
    /// The thread priority at which a monitor samples.
    /// </summary>
    public enum MonitoringPriority
    {
        /// <summary>
        /// The lowest priority.
        /// </summary>
        Lowest,

        /// <summary>
        /// Below the normal priority.
        /// </summary>
        BelowNormal,

        /// <summary>
        /// The normal priority.
        /// </summary>
        Normal,

        /// <summary>
        /// Above the normal priority.
        /// </summary>
        AboveNormal,

        /// <summary>
        /// The highest priority.
        /// </summary>
        Highest
    }
}
