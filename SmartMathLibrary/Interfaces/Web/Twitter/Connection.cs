namespace SmartMathLibrary.Interfaces.Web.Twitter
{
    /// <summary>
    /// Holds the account a Twitter client signs in with.
    /// </summary>
    public class Connection
    {
        #region Fields

        private readonly string userName;
        private readonly string password;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new connection for the given account.
        /// </summary>
        /// <param name="userName">The user name of the account.</param>
        /// <param name="password">The password of the account.</param>
        public Connection(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the user name of the account.
        /// </summary>
        public string UserName
        {
            get { return this.userName; }
        }

        /// <summary>
        /// Gets the password of the account.
        /// </summary>
        public string Password
        {
            get { return this.password; }
        }

        #endregion
    }
}
