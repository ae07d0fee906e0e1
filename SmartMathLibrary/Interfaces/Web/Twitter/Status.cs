namespace SmartMathLibrary.Interfaces.Web.Twitter
{
    /// <summary>
    /// Represents a status message of a Twitter user.
    /// </summary>
    public class Status
    {
        #region Properties

        /// <summary>
        /// Gets or sets the id of the status.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the creation time of the status, as the service writes it.
        /// </summary>
        public string CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the text of the status.
        /// </summary>
        public string Text { get; set; }

        #endregion
    }
}
