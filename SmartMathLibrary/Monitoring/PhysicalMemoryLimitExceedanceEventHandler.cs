namespace SmartMathLibrary.Monitoring
{
    /// <summary>
    /// Handles a sampled physical memory value that reached the message limit.
    /// </summary>
    /// <param name="memoryValue">The sampled memory value.</param>
    public delegate void PhysicalMemoryLimitExceedanceEventHandler(double memoryValue);
}
