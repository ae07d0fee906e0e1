using System;
using System.Threading;
using System.Timers;

namespace SmartMathLibrary.Monitoring
{
    /// <summary>
    /// Represents the base of all memory monitors, which sample at a fixed rate.
    /// </summary>
    public abstract class AbstractMemoryMonitor
    {
        #region Fields

        private readonly double messageLimit;
        private readonly MonitoringPriority monitoringPriority;
        private readonly System.Timers.Timer samplingTimer;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new monitor at normal priority that does not start monitoring.
        /// </summary>
        /// <param name="messageLimit">The limit at which a message is sent.</param>
        /// <param name="samplingRate">The time between two samples in milliseconds.</param>
        protected AbstractMemoryMonitor(double messageLimit, double samplingRate)
            : this(messageLimit, samplingRate, MonitoringPriority.Normal, false)
        {
        }

        /// <summary>
        /// Initializes a new monitor at normal priority.
        /// </summary>
        /// <param name="messageLimit">The limit at which a message is sent.</param>
        /// <param name="samplingRate">The time between two samples in milliseconds.</param>
        /// <param name="startMonitoring">True to start monitoring at once.</param>
        protected AbstractMemoryMonitor(double messageLimit, double samplingRate, bool startMonitoring)
            : this(messageLimit, samplingRate, MonitoringPriority.Normal, startMonitoring)
        {
        }

        /// <summary>
        /// Initializes a new monitor that does not start monitoring.
        /// </summary>
        /// <param name="messageLimit">The limit at which a message is sent.</param>
        /// <param name="samplingRate">The time between two samples in milliseconds.</param>
        /// <param name="monitoringPriority">The priority at which the samples are taken.</param>
        protected AbstractMemoryMonitor(double messageLimit, double samplingRate, MonitoringPriority monitoringPriority)
            : this(messageLimit, samplingRate, monitoringPriority, false)
        {
        }

        /// <summary>
        /// Initializes a new monitor.
        /// </summary>
        /// <param name="messageLimit">The limit at which a message is sent.</param>
        /// <param name="samplingRate">The time between two samples in milliseconds.</param>
        /// <param name="monitoringPriority">The priority at which the samples are taken.</param>
        /// <param name="startMonitoring">True to start monitoring at once.</param>
        protected AbstractMemoryMonitor(double messageLimit, double samplingRate, MonitoringPriority monitoringPriority, bool startMonitoring)
        {
            this.messageLimit = messageLimit;
            this.monitoringPriority = monitoringPriority;
            this.samplingTimer = new System.Timers.Timer(samplingRate);
            this.samplingTimer.Elapsed += this.SamplingTimer_Elapsed;

            if (startMonitoring)
            {
                this.StartMonitoring();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the limit at which a message is sent.
        /// </summary>
        public double MessageLimit
        {
            get { return this.messageLimit; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts taking samples.
        /// </summary>
        public void StartMonitoring()
        {
            this.samplingTimer.Start();
        }

        /// <summary>
        /// Stops taking samples.
        /// </summary>
        public void StopMonitoring()
        {
            this.samplingTimer.Stop();
        }

        /// <summary>
        /// Takes one sample.
        /// </summary>
        /// <param name="sender">The timer.</param>
        /// <param name="e">The event data.</param>
        protected abstract void SamplingTimer_Tick(Object sender, EventArgs e);

        private void SamplingTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Thread thread = Thread.CurrentThread;
            ThreadPriority priority = thread.Priority;

            thread.Priority = (ThreadPriority)this.monitoringPriority;

            try
            {
                this.SamplingTimer_Tick(sender, e);
            }
            finally
            {
                thread.Priority = priority;
            }
        }

        #endregion
    }
}
