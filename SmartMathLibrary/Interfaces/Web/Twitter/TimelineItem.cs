namespace SmartMathLibrary.Interfaces.Web.Twitter
{
    /// <summary>
    /// Represents a status together with its author.
    /// </summary>
    public class TimelineItem
    {
        #region Fields

        private readonly User user;
        private readonly Status status;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new timeline item.
        /// </summary>
        /// <param name="user">The author of the status.</param>
        /// <param name="status">The status.</param>
        public TimelineItem(User user, Status status)
        {
            this.user = user;
            this.status = status;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the author of the status.
        /// </summary>
        public User User
        {
            get { return this.user; }
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        public Status Status
        {
            get { return this.status; }
        }

        #endregion
    }
}
