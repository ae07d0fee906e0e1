namespace SmartMathLibrary.Interfaces.Web.Twitter
{
    /// <summary>
    /// Represents the profile of a Twitter user.
    /// </summary>
    public class User
    {
        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the screen name.
        /// </summary>
        public string ScreenName { get; set; }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the address of the profile image.
        /// </summary>
        public string ProfileImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the address of the user's web page.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets the value telling whether the user's updates are protected.
        /// </summary>
        public bool ProtectedStatus { get; set; }

        /// <summary>
        /// Gets or sets the number of followers.
        /// </summary>
        public int FollowersCount { get; set; }

        /// <summary>
        /// Gets or sets the background colour of the profile.
        /// </summary>
        public string ProfileBackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets the text colour of the profile.
        /// </summary>
        public string ProfileTextColor { get; set; }

        /// <summary>
        /// Gets or sets the link colour of the profile.
        /// </summary>
        public string ProfileLinkColor { get; set; }

        /// <summary>
        /// Gets or sets the sidebar fill colour of the profile.
        /// </summary>
        public string ProfileSidebarFillColor { get; set; }

        /// <summary>
        /// Gets or sets the sidebar border colour of the profile.
        /// </summary>
        public string ProfileSidebarBorderColor { get; set; }

        /// <summary>
        /// Gets or sets the number of friends.
        /// </summary>
        public int FriendsCount { get; set; }

        /// <summary>
        /// Gets or sets the creation time of the account, as the service writes it.
        /// </summary>
        public string CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the number of favourites.
        /// </summary>
        public int FavouritesCount { get; set; }

        /// <summary>
        /// Gets or sets the UTC offset.
        /// </summary>
        public string UtcOffset { get; set; }

        /// <summary>
        /// Gets or sets the time zone.
        /// </summary>
        public string TimeZone { get; set; }

        /// <summary>
        /// Gets or sets the address of the profile background image.
        /// </summary>
        public string ProfileBackgroundImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the value telling whether the background image is tiled.
        /// </summary>
        public bool ProfileBackgroundTile { get; set; }

        /// <summary>
        /// Gets or sets the number of statuses.
        /// </summary>
        public int StatusesCount { get; set; }

        /// <summary>
        /// Gets or sets the notification setting.
        /// </summary>
        public string Notifications { get; set; }

        /// <summary>
        /// Gets or sets the value telling whether the account is verified.
        /// </summary>
        public bool Verified { get; set; }

        #endregion
    }
}
