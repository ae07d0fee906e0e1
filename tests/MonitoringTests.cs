/*
 * Checks the physical memory monitor and the processor information provider against Linux's
 * /proc/meminfo and /proc/cpuinfo, so these tests need a Linux host. The memory tests cover the
 * reported usage, events from a monitor built with the extra true argument, silence under the
 * limit or without that argument, and the state after Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using SmartMathLibrary.Monitoring;
using SmartMathLibrary.Performance.Basic;
using Xunit;

public class MonitoringTests
{
    /// <summary>
    /// Reads the first line that starts with field. /proc/meminfo gives values in kB as the second
    /// token, so "MemTotal: 16384000 kB" yields 16000 MB.
    /// </summary>
    private static double Megabytes(string field)
    {
        string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith(field));
        return long.Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[1]) / 1024.0;
    }

    [Fact]
    public void PhysicalMemoryUsageIsTotalLessAvailableMegabytes()
    {
        using (PhysicalMemoryMonitor monitor = new PhysicalMemoryMonitor(0, 50))
        {
            double total = Megabytes("MemTotal:");
            double used = total - Megabytes("MemAvailable:");
            // Usage is expected to be total minus available, within 5% of total either way, since
            // memory changes between the readings.
            Assert.InRange(monitor.PhysicalMemoryUsage, used - total * 0.05, used + total * 0.05);
        }
    }

    [Fact]
    public void StartedMonitorFiresAtOrAboveTheLimit()
    {
        // Built with a zero limit and the extra true argument, the monitor is expected to raise
        // its event on its own within five seconds.
        using (PhysicalMemoryMonitor monitor = new PhysicalMemoryMonitor(0, 50, MonitoringPriority.AboveNormal, true))
        using (ManualResetEventSlim fired = new ManualResetEventSlim())
        {
            double sample = 0;
            // The handler records the value and signals the event the test waits on.
            monitor.PhysicalMemoryUsageEvent += value => { sample = value; fired.Set(); };
            Assert.True(fired.Wait(5000));
            Assert.True(sample > 0);
            monitor.StopMonitoring();
        }
    }

    [Fact]
    public void MonitorStaysSilentUnderItsLimitOrWhenNotStarted()
    {
        int calls = 0;
        // The 1e12 limit is never reached, and idle lacks the extra true argument, so neither
        // monitor should raise an event during the 300 ms wait. Interlocked guards the count
        // because handlers may run on other threads.
        using (PhysicalMemoryMonitor high = new PhysicalMemoryMonitor(1e12, 20, true))
        using (PhysicalMemoryMonitor idle = new PhysicalMemoryMonitor(0, 20))
        {
            high.PhysicalMemoryUsageEvent += value => Interlocked.Increment(ref calls);
            idle.PhysicalMemoryUsageEvent += value => Interlocked.Increment(ref calls);
            Thread.Sleep(300);
            high.StopMonitoring();
        }
        Assert.Equal(0, calls);
    }

    [Fact]
    public void DisposeReleasesTheCounter()
    {
        PhysicalMemoryMonitor monitor = new PhysicalMemoryMonitor(0, 50);
        monitor.Dispose();
        // Reading the usage after Dispose must throw ObjectDisposedException.
        Assert.Throws<ObjectDisposedException>(() => monitor.PhysicalMemoryUsage);
    }

    [Fact]
    public void ProcessorInformationComesFromCpuInfo()
    {
        ProcessorInformation[] processors = ProcessorInformationProvider.CollectInformations();
        Assert.NotEmpty(processors);
        // The first processor is named CPU0. Its Name is checked only when /proc/cpuinfo has a
        // model name line to supply it.
        Assert.Equal("CPU0", processors[0].DeviceID);
        if (File.ReadLines("/proc/cpuinfo").Any(l => l.StartsWith("model name")))
        {
            Assert.False(string.IsNullOrEmpty(processors[0].Name));
        }
        // Asking for one property must return the same values, in processor order, as the full
        // records. VoltageCaps must be null for every processor.
        object[] ids = ProcessorInformationProvider.CollectSpecialInformation(ProcessorProperty.DeviceID);
        Assert.Equal(processors.Select(p => (object)p.DeviceID), ids);
        Assert.All(ProcessorInformationProvider.CollectSpecialInformation(ProcessorProperty.VoltageCaps), Assert.Null);
    }
}
