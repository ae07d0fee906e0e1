// Stand-in for System.Diagnostics.PerformanceCounter, which works only on Windows. It serves the
// one counter the library reads, "Memory"/"Available MBytes", from MemAvailable in /proc/meminfo.
using System;
using System.Globalization;
using System.IO;

namespace System.Diagnostics
{
    /// <summary>
    /// Reads a performance counter of this machine.
    /// </summary>
    public sealed class PerformanceCounter : IDisposable
    {
        private bool disposed;

        /// <summary>
        /// Opens the given counter; only "Memory"/"Available MBytes" exists here.
        /// </summary>
        public PerformanceCounter(string categoryName, string counterName)
        {
            if (categoryName != "Memory" || counterName != "Available MBytes")
                throw new InvalidOperationException("Counter '" + counterName + "' does not exist in category '" + categoryName + "'.");
        }

        /// <summary>
        /// Takes a sample: the available physical memory in megabytes.
        /// </summary>
        public float NextValue()
        {
            if (this.disposed)
                throw new ObjectDisposedException("PerformanceCounter");

            foreach (string line in File.ReadLines("/proc/meminfo"))
            {
                if (line.StartsWith("MemAvailable:", StringComparison.Ordinal))
                {
                    string kilobytes = line.Substring("MemAvailable:".Length).Trim().Split(' ')[0];
                    return (float)(long.Parse(kilobytes, CultureInfo.InvariantCulture) / 1024.0);
                }
            }

            throw new InvalidOperationException("/proc/meminfo holds no MemAvailable line.");
        }

        /// <summary>
        /// Releases the counter.
        /// </summary>
        public void Dispose()
        {
            this.disposed = true;
        }
    }
}
