using System;


using System.Diagnostics;


using System.Timers;



namespace SmartMathLibrary.Monitoring

{
    /// <summary>

    /// Represents a physical memory monitoring class.

    /// </summary>

    public class PhysicalMemoryMonitor : AbstractMemoryMonitor, IDisposable

    {

        #region Fields

        /// <summary>
        /// This instance creates and owns the counter. Dispose(true) releases it.
        /// </summary>
        private readonly PerformanceCounter performanceCounter;

        #endregion



        #region Events

        /// <summary>

        /// Represents the physical memory usage event.

        /// </summary>

        public event PhysicalMemoryLimitExceedanceEventHandler PhysicalMemoryUsageEvent = default(PhysicalMemoryLimitExceedanceEventHandler);
        #endregion



        #region Constructors

       /// <summary>

       /// Creates a new instance of this class with the message limit and sampling rate.

       /// </summary>

       /// <param name="messageLimit">The memory limit to send a message to subscribers.</param>

       /// <param name="samplingRate">The sampling rate for monitoring.</param>

        public PhysicalMemoryMonitor(double messageLimit, double samplingRate)

            : base(messageLimit, samplingRate)

        {

            // The counter reads the "Memory" category's "Available MBytes", which is free physical
            // memory in megabytes; PhysicalMemoryUsage subtracts it from the total. All four
            // constructors create the same counter.
            this.performanceCounter = new PerformanceCounter("Memory", "Available MBytes");

        }



        /// <summary>

        /// Creates a new instance of this class with message limit, sampling rate and start flag.

        /// </summary>

        /// <param name="messageLimit">The memory limit to send a message to subscribers.</param>

        /// <param name="samplingRate">The sampling rate for monitoring.</param>

        /// <param name="startMonitoring">Flag that indicates whether to start the monitoring process.</param>

        public PhysicalMemoryMonitor(double messageLimit, double samplingRate, bool startMonitoring)

            : base(messageLimit, samplingRate, startMonitoring)

        {

            this.performanceCounter = new PerformanceCounter("Memory", "Available MBytes");

        }



        /// <summary>

        /// Creates a new instance of this class with message limit, sampling rate and minitoring processor priority.

        /// </summary>

        /// <param name="messageLimit">The memory limit to send a message to subscribers.</param>

        /// <param name="samplingRate">The sampling rate for monitoring.</param>

        /// <param name="monitoringPriority">The monitoring processor priority.</param>

        public PhysicalMemoryMonitor(double messageLimit, double samplingRate, MonitoringPriority monitoringPriority)

            : base(messageLimit, samplingRate, monitoringPriority)

        {

            this.performanceCounter = new PerformanceCounter("Memory", "Available MBytes");

        }



        /// <summary>

        /// Creates a new instance of this class with message limit, sampling rate, monitor processor priority and start flag.

        /// </summary>

        /// <param name="messageLimit">The memory limit to send a message to subscribers.</param>

        /// <param name="samplingRate">The sampling rate for monitoring.</param>

        /// <param name="monitoringPriority">The monitoring processor priority.</param>

        /// <param name="startMonitoring">Flag that indicates whether to start the monitoring process.</param>

        public PhysicalMemoryMonitor(double messageLimit, double samplingRate, MonitoringPriority monitoringPriority, bool startMonitoring)

            : base(messageLimit, samplingRate, monitoringPriority, startMonitoring)

        {

            this.performanceCounter = new PerformanceCounter("Memory", "Available MBytes");

        }

        #endregion

        #region Properties

        /// <summary>

        /// Gets the current physical memory usage in megabytes.

        /// </summary>

        public double PhysicalMemoryUsage

        {

            // Each read takes a fresh sample from the counter. Reading the property twice can give
            // two different values.
            get { return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / 1048576.0 - this.performanceCounter.NextValue(); }

        }

        #endregion



        #region Method Handling

        /// <summary>

        /// Used to handle the Tick event.

        /// </summary>

        /// <param name="sender">The object sending the event.</param>

        /// <param name="e">Further info about event.</param>

        protected override void SamplingTimer_Tick(Object sender, EventArgs e)

        {

            double memoryUsage = this.PhysicalMemoryUsage;



            // The event fires when the megabytes in use are at or above the limit. A value
            // equal to the limit fires it. It fires on every tick while the condition holds, not
            // only when the limit is first crossed.
            if (memoryUsage >= this.MessageLimit)

            {

                // The handler is read into a local once. An unsubscribe between the null check and
                // the call then cannot leave a null delegate to invoke.
                PhysicalMemoryLimitExceedanceEventHandler handler = this.PhysicalMemoryUsageEvent;

                if (handler != null)

                    handler(memoryUsage);

            }

        }

        #endregion


        #region IDiposable Members

        /// <summary>

        /// Disposes this class' instance.

        /// </summary>

        public virtual void Dispose()

        {

            // The public Dispose always takes the disposing path.
            this.Dispose(true);

        }



        /// <summary>

        /// Disposes this class' instance.

        /// </summary>

        /// <param name="disposing">Flag that indicates whether to suppress the finalization.</param>

        public virtual void Dispose(bool disposing)

        {

            // When disposing is false, nothing is released.
            if (disposing)

            {

                this.performanceCounter.Dispose();

                GC.SuppressFinalize(this);

            }

        }

        #endregion

    }

}
