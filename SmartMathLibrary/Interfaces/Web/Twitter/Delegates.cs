namespace SmartMathLibrary.Interfaces.Web.Twitter
{
    /// <summary>
    /// Reports an error of the user crawler.
    /// </summary>
    /// <param name="message">The error message.</param>
    public delegate void PrintError(string message);

    /// <summary>
    /// Reports the progress of the user crawler.
    /// </summary>
    /// <param name="message">The message.</param>
    public delegate void PrintMessage(string message);

    /// <summary>
    /// Reports a user the crawler found.
    /// </summary>
    /// <param name="screenName">The screen name of the user.</param>
    public delegate void FindUser(string screenName);
}
