/*
 * Wraps a connection's credentials and turns XML replies from TwitterCore into User lists,
 * TimelineItem lists or a single TimelineItem. Every query follows the same path. It builds a
 * fresh TwitterCore and XmlDocument, passes connection.UserName and connection.Password plus any
 * screen name or page, and asks for XML. If the reply is null or blank it returns an empty result;
 * otherwise it loads the XML and copies child element text into new objects. The only shared state
 * is the connection field, read at the start of each query, so replacing it through the property
 * affects later calls only. Parsing is strict: a missing child element or a value that is not a
 * number or boolean throws rather than being skipped.
 */
using System;
using System.Collections.Generic;

namespace SmartMathLibrary.Interfaces.Web.Twitter
{
	public class Twitter
	{
		/// <summary>
		/// Holds the credentials sent with every query; it is read again in each call rather than
		/// cached.
		/// </summary>
		private Connection connection;

		/// <summary>
		/// Rejects null up front so the first query does not fail later with a
		/// NullReferenceException when it reads UserName.
		/// </summary>
		public Twitter(Connection connection)
		{
			if (connection == null)
				throw new ArgumentNullException("connection");

			this.connection = connection;
		}

		/// <summary>
		/// The setter has no null check, unlike the constructor; assigning null makes the next
		/// query throw NullReferenceException when it reads UserName.
		/// </summary>
		public Connection Connection
		{
			get { return connection; }
			set { connection = value; }
		}

		/// <summary>
		/// Followers of the authenticated account: only the credentials go to TwitterCore, with no
		/// screen name.
		/// </summary>
		public List<User> GetFollowers()
		{
			// This list is what gets filled and returned when the reply has content; the
			// blank-reply paths return a separate empty list instead.
			List<User> users = new List<User>();

			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			// With no resolver, LoadXml does not fetch external DTDs or entities that the reply
			// refers to.
			xml.XmlResolver = null;
			string page = twitter.GetFollowers(connection.UserName,
						 										  			 connection.Password,
															    			 TwitterCore.OutputFormatType.XML);

			// A null reply, a blank reply and XML with no user elements all give the caller the
			// same empty list, so the three cases cannot be told apart afterwards.
			if (page == null)			
				return new List<User>();			

			if (page.Trim().Length == 0)
				return new List<User>();			

			// LoadXml throws XmlException for a reply that is not well-formed XML, such as an HTML
			// page, and nothing here catches it.
			xml.LoadXml(page);
			// Matches user elements at any depth in document order, and each match becomes one
			// User in the result.
			System.Xml.XmlNodeList userNodes = xml.GetElementsByTagName("user");
			for (int i = 0;
				   i < userNodes.Count;
					 i++)
			{
				User user = new User();
				// The string indexer returns the first child element with that name, or null when
				// there is none, in which case reading InnerText throws NullReferenceException.
				user.Id = userNodes[i]["id"].InnerText;
				user.Name = userNodes[i]["name"].InnerText;
				user.ScreenName = userNodes[i]["screen_name"].InnerText;
				user.Location = userNodes[i]["location"].InnerText;
				user.Description = userNodes[i]["description"].InnerText;
				user.ProfileImageUrl = userNodes[i]["profile_image_url"].InnerText;
				user.Url = userNodes[i]["url"].InnerText;
				// bool.Parse accepts only true or false, ignoring case and surrounding whitespace;
				// empty text throws FormatException.
				user.ProtectedStatus = bool.Parse(userNodes[i]["protected"].InnerText);
				// int.Parse throws FormatException on empty or non-numeric text and
				// OverflowException beyond the Int32 range.
				user.FollowersCount = int.Parse(userNodes[i]["followers_count"].InnerText);
				user.ProfileBackgroundColor = userNodes[i]["profile_background_color"].InnerText;
				user.ProfileTextColor = userNodes[i]["profile_text_color"].InnerText;
				user.ProfileLinkColor = userNodes[i]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = userNodes[i]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = userNodes[i]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(userNodes[i]["friends_count"].InnerText);
				// Dates, offsets, colours and URLs are kept as raw text; only the counts and the
				// flags are converted.
				user.CreatedAt = userNodes[i]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(userNodes[i]["favourites_count"].InnerText);
				user.UtcOffset = userNodes[i]["utc_offset"].InnerText;
				user.TimeZone = userNodes[i]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = userNodes[i]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(userNodes[i]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(userNodes[i]["statuses_count"].InnerText);
				user.Notifications = userNodes[i]["notifications"].InnerText;
				user.Verified = bool.Parse(userNodes[i]["verified"].InnerText);
				users.Add(user);
			}
			// Order follows the user elements in the reply.
			return users;
		}

		/// <summary>
		/// Followers of the given screen name; the name goes to TwitterCore unchanged, and this
		/// method does not check it for null or empty.
		/// </summary>
		public List<User> GetFollowers(string screenName)
		{
			List<User> users = new List<User>();
			
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			// The credentials are sent with the request even though the queried account may be a
			// different one.
			string page = twitter.GetFollowers(connection.UserName,
																				 connection.Password,
																				 screenName,
																				 TwitterCore.OutputFormatType.XML);

			// Same empty-result handling as the parameterless overload.
			if (page == null)
				return new List<User>();

			if (page.Trim().Length == 0)
				return new List<User>();

			// An exception from LoadXml or from any parse below propagates, and no partial list is
			// returned.
			xml.LoadXml(page);
			// Every user element becomes an entry, so the list length equals the number of such
			// elements found.
			System.Xml.XmlNodeList userNodes = xml.GetElementsByTagName("user");
			for (int i = 0;
				   i < userNodes.Count;
					 i++)
			{
				User user = new User();
				user.Id = userNodes[i]["id"].InnerText;
				user.Name = userNodes[i]["name"].InnerText;
				user.ScreenName = userNodes[i]["screen_name"].InnerText;
				user.Location = userNodes[i]["location"].InnerText;
				user.Description = userNodes[i]["description"].InnerText;
				user.ProfileImageUrl = userNodes[i]["profile_image_url"].InnerText;
				user.Url = userNodes[i]["url"].InnerText;
				// A missing protected element stops the whole call, not just this entry.
				user.ProtectedStatus = bool.Parse(userNodes[i]["protected"].InnerText);
				user.FollowersCount = int.Parse(userNodes[i]["followers_count"].InnerText);
				user.ProfileBackgroundColor = userNodes[i]["profile_background_color"].InnerText;
				user.ProfileTextColor = userNodes[i]["profile_text_color"].InnerText;
				user.ProfileLinkColor = userNodes[i]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = userNodes[i]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = userNodes[i]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(userNodes[i]["friends_count"].InnerText);
				user.CreatedAt = userNodes[i]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(userNodes[i]["favourites_count"].InnerText);
				user.UtcOffset = userNodes[i]["utc_offset"].InnerText;
				user.TimeZone = userNodes[i]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = userNodes[i]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(userNodes[i]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(userNodes[i]["statuses_count"].InnerText);
				user.Notifications = userNodes[i]["notifications"].InnerText;
				user.Verified = bool.Parse(userNodes[i]["verified"].InnerText);
				users.Add(user);
			}
			return users;
		}

		/// <summary>
		/// Pages through the followers of a screen name; the page number goes to TwitterCore
		/// unchanged, with no range check here.
		/// </summary>
		public List<User> GetFollowers(string screenName,
																	 int page)
		{
			List<User> users = new List<User>();
			
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			// The reply is held in reply because the name page is taken by the parameter.
			string reply = twitter.GetFollowers(connection.UserName,
																			 connection.Password,
																			 screenName,
																			 page,
																			 TwitterCore.OutputFormatType.XML);

			// A null or blank reply for a page gives an empty list, which is also what a page with
			// no user elements gives.
			if (reply == null)
				return new List<User>();

			if (reply.Trim().Length == 0)
				return new List<User>();

			// Parsing here is identical to the other follower overloads, so a change to the field
			// mapping has to be made in each copy.
			xml.LoadXml(reply);
			System.Xml.XmlNodeList userNodes = xml.GetElementsByTagName("user");
			for (int i = 0;
				   i < userNodes.Count;
					 i++)
			{
				User user = new User();
				user.Id = userNodes[i]["id"].InnerText;
				user.Name = userNodes[i]["name"].InnerText;
				user.ScreenName = userNodes[i]["screen_name"].InnerText;
				user.Location = userNodes[i]["location"].InnerText;
				user.Description = userNodes[i]["description"].InnerText;
				user.ProfileImageUrl = userNodes[i]["profile_image_url"].InnerText;
				user.Url = userNodes[i]["url"].InnerText;
				user.ProtectedStatus = bool.Parse(userNodes[i]["protected"].InnerText);
				user.FollowersCount = int.Parse(userNodes[i]["followers_count"].InnerText);
				user.ProfileBackgroundColor = userNodes[i]["profile_background_color"].InnerText;
				user.ProfileTextColor = userNodes[i]["profile_text_color"].InnerText;
				user.ProfileLinkColor = userNodes[i]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = userNodes[i]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = userNodes[i]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(userNodes[i]["friends_count"].InnerText);
				user.CreatedAt = userNodes[i]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(userNodes[i]["favourites_count"].InnerText);
				user.UtcOffset = userNodes[i]["utc_offset"].InnerText;
				user.TimeZone = userNodes[i]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = userNodes[i]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(userNodes[i]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(userNodes[i]["statuses_count"].InnerText);
				user.Notifications = userNodes[i]["notifications"].InnerText;
				user.Verified = bool.Parse(userNodes[i]["verified"].InnerText);
				users.Add(user);
			}
			return users;
		}

		/// <summary>
		/// Delegates with a null screen name, so TwitterCore.GetFriends decides what null means.
		/// </summary>
		public List<User> GetFriends()
		{
			return GetFriends(null);
		}

		/// <summary>
		/// Friends of the given screen name, or whatever TwitterCore returns for null when called
		/// through the parameterless overload.
		/// </summary>
		public List<User> GetFriends(string screenName)
		{
			List<User> users = new List<User>();
			
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			// Same request shape as the follower query: credentials, screen name and the XML
			// format flag.
			string page = twitter.GetFriends(connection.UserName,
																			 connection.Password,
																			 screenName,
																			 TwitterCore.OutputFormatType.XML);

			// Null or blank replies end the call before XmlDocument is touched.
			if (page == null)
				return new List<User>();

			if (page.Trim().Length == 0)
				return new List<User>();

			// Only a non-blank reply reaches LoadXml, which is where malformed content throws.
			xml.LoadXml(page);
			System.Xml.XmlNodeList userNodes = xml.GetElementsByTagName("user");
			for (int i = 0;
				   i < userNodes.Count;
					 i++)
			{
				// Each User is a new object, so entries in the returned list never share state.
				User user = new User();
				user.Id = userNodes[i]["id"].InnerText;
				user.Name = userNodes[i]["name"].InnerText;
				user.ScreenName = userNodes[i]["screen_name"].InnerText;
				user.Location = userNodes[i]["location"].InnerText;
				user.Description = userNodes[i]["description"].InnerText;
				user.ProfileImageUrl = userNodes[i]["profile_image_url"].InnerText;
				user.Url = userNodes[i]["url"].InnerText;
				user.ProtectedStatus = bool.Parse(userNodes[i]["protected"].InnerText);
				user.FollowersCount = int.Parse(userNodes[i]["followers_count"].InnerText);
				user.ProfileBackgroundColor = userNodes[i]["profile_background_color"].InnerText;
				user.ProfileTextColor = userNodes[i]["profile_text_color"].InnerText;
				user.ProfileLinkColor = userNodes[i]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = userNodes[i]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = userNodes[i]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(userNodes[i]["friends_count"].InnerText);
				user.CreatedAt = userNodes[i]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(userNodes[i]["favourites_count"].InnerText);
				user.UtcOffset = userNodes[i]["utc_offset"].InnerText;
				user.TimeZone = userNodes[i]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = userNodes[i]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(userNodes[i]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(userNodes[i]["statuses_count"].InnerText);
				user.Notifications = userNodes[i]["notifications"].InnerText;
				user.Verified = bool.Parse(userNodes[i]["verified"].InnerText);
				users.Add(user);
			}
			return users;
		}

		/// <summary>
		/// Friends of a screen name, one page at a time; the page value is passed through as given.
		/// </summary>
		public List<User> GetFriends(string screenName,
																 int page)
		{
			List<User> users = new List<User>();
			
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			string reply = twitter.GetFriends(connection.UserName,
																		 connection.Password,
																		 screenName,
																		 page,
																		 TwitterCore.OutputFormatType.XML);

			// Blank and null replies both give an empty list, the same result as a page past the
			// end that holds no user elements.
			if (reply == null)
				return new List<User>();

			if (reply.Trim().Length == 0)
				return new List<User>();

			// Mapping below matches the other user-list methods field for field.
			xml.LoadXml(reply);
			System.Xml.XmlNodeList userNodes = xml.GetElementsByTagName("user");
			for (int i = 0;
				   i < userNodes.Count;
					 i++)
			{
				User user = new User();
				user.Id = userNodes[i]["id"].InnerText;
				user.Name = userNodes[i]["name"].InnerText;
				user.ScreenName = userNodes[i]["screen_name"].InnerText;
				user.Location = userNodes[i]["location"].InnerText;
				user.Description = userNodes[i]["description"].InnerText;
				user.ProfileImageUrl = userNodes[i]["profile_image_url"].InnerText;
				user.Url = userNodes[i]["url"].InnerText;
				user.ProtectedStatus = bool.Parse(userNodes[i]["protected"].InnerText);
				user.FollowersCount = int.Parse(userNodes[i]["followers_count"].InnerText);
				user.ProfileBackgroundColor = userNodes[i]["profile_background_color"].InnerText;
				user.ProfileTextColor = userNodes[i]["profile_text_color"].InnerText;
				user.ProfileLinkColor = userNodes[i]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = userNodes[i]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = userNodes[i]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(userNodes[i]["friends_count"].InnerText);
				user.CreatedAt = userNodes[i]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(userNodes[i]["favourites_count"].InnerText);
				user.UtcOffset = userNodes[i]["utc_offset"].InnerText;
				user.TimeZone = userNodes[i]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = userNodes[i]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(userNodes[i]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(userNodes[i]["statuses_count"].InnerText);
				user.Notifications = userNodes[i]["notifications"].InnerText;
				user.Verified = bool.Parse(userNodes[i]["verified"].InnerText);
				users.Add(user);
			}
			return users;
		}

		/// <summary>
		/// Reads status elements and pairs each one with the user element nested inside it.
		/// </summary>
		public List<TimelineItem> GetFriendsTimeline()
		{
			List<TimelineItem> timeline = new List<TimelineItem>();
			
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			// No screen name is sent, so only the credentials select whose friends timeline comes
			// back.
			string page =  twitter.GetFriendsTimeline(connection.UserName, 
																							 connection.Password,
																							 TwitterCore.OutputFormatType.XML);

			// A null or blank reply gives an empty timeline.
			if (page == null)
				return new List<TimelineItem>();

			if (page.Trim().Length == 0)
				return new List<TimelineItem>();

			xml.LoadXml(page);
			// Each status must contain a user child element; otherwise the chained indexer returns
			// null and the first user field read throws NullReferenceException.
			System.Xml.XmlNodeList timelineNodes = xml.GetElementsByTagName("status");
			for (int i = 0;
				   i < timelineNodes.Count;
					 i++)
			{
				User user = new User();
				// Status receives only id, created_at and text, and any other child elements of
				// status are ignored.
				Status status = new Status();

				status.Id = timelineNodes[i]["id"].InnerText;
				status.CreatedAt = timelineNodes[i]["created_at"].InnerText;
				status.Text = timelineNodes[i]["text"].InnerText;

				// Every user field is read from the user nested in this status, so one status
				// yields one author.
				user.Id = timelineNodes[i]["user"]["id"].InnerText;
				user.Name = timelineNodes[i]["user"]["name"].InnerText;
				user.ScreenName = timelineNodes[i]["user"]["screen_name"].InnerText;
				user.Location = timelineNodes[i]["user"]["location"].InnerText;
				user.Description = timelineNodes[i]["user"]["description"].InnerText;
				user.ProfileImageUrl = timelineNodes[i]["user"]["profile_image_url"].InnerText;
				user.Url = timelineNodes[i]["user"]["url"].InnerText;
				user.ProtectedStatus = bool.Parse(timelineNodes[i]["user"]["protected"].InnerText);
				user.FollowersCount = int.Parse(timelineNodes[i]["user"]["followers_count"].InnerText);
				user.ProfileBackgroundColor = timelineNodes[i]["user"]["profile_background_color"].InnerText;
				user.ProfileTextColor = timelineNodes[i]["user"]["profile_text_color"].InnerText;
				user.ProfileLinkColor = timelineNodes[i]["user"]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = timelineNodes[i]["user"]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = timelineNodes[i]["user"]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(timelineNodes[i]["user"]["friends_count"].InnerText);
				user.CreatedAt = timelineNodes[i]["user"]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(timelineNodes[i]["user"]["favourites_count"].InnerText);
				user.UtcOffset = timelineNodes[i]["user"]["utc_offset"].InnerText;
				user.TimeZone = timelineNodes[i]["user"]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = timelineNodes[i]["user"]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(timelineNodes[i]["user"]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(timelineNodes[i]["user"]["statuses_count"].InnerText);
				user.Notifications = timelineNodes[i]["user"]["notifications"].InnerText;
				user.Verified = bool.Parse(timelineNodes[i]["user"]["verified"].InnerText);
				// Items keep the document order of the status elements.
				timeline.Add(new TimelineItem(user, status));
			}
			return timeline;
		}

		/// <summary>
		/// Delegates with a null screen name and leaves its meaning to TwitterCore.GetUserTimeline.
		/// </summary>
		public List<TimelineItem> GetUserTimeline()
		{
			return GetUserTimeline(null);
		}

		/// <summary>
		/// Uses the same parsing as GetFriendsTimeline; only the TwitterCore call differs.
		/// </summary>
		public List<TimelineItem> GetUserTimeline(string screenName)
		{
			List<TimelineItem> timeline = new List<TimelineItem>();
			
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			string page = twitter.GetUserTimeline(connection.UserName,
																			 connection.Password,
																			 screenName,
																			 TwitterCore.OutputFormatType.XML);

			// A null or blank reply gives an empty timeline instead of null.
			if (page == null)
				return new List<TimelineItem>();

			if (page.Trim().Length == 0)
				return new List<TimelineItem>();

			xml.LoadXml(page);
			// Status elements at any depth are taken in document order.
			System.Xml.XmlNodeList timelineNodes = xml.GetElementsByTagName("status");
			for (int i = 0;
				   i < timelineNodes.Count;
					 i++)
			{
				User user = new User();
				Status status = new Status();

				// Status id and date stay as raw strings, with no conversion.
				status.Id = timelineNodes[i]["id"].InnerText;
				status.CreatedAt = timelineNodes[i]["created_at"].InnerText;
				status.Text = timelineNodes[i]["text"].InnerText;

				user.Id = timelineNodes[i]["user"]["id"].InnerText;
				user.Name = timelineNodes[i]["user"]["name"].InnerText;
				user.ScreenName = timelineNodes[i]["user"]["screen_name"].InnerText;
				user.Location = timelineNodes[i]["user"]["location"].InnerText;
				user.Description = timelineNodes[i]["user"]["description"].InnerText;
				user.ProfileImageUrl = timelineNodes[i]["user"]["profile_image_url"].InnerText;
				user.Url = timelineNodes[i]["user"]["url"].InnerText;
				user.ProtectedStatus = bool.Parse(timelineNodes[i]["user"]["protected"].InnerText);
				user.FollowersCount = int.Parse(timelineNodes[i]["user"]["followers_count"].InnerText);
				user.ProfileBackgroundColor = timelineNodes[i]["user"]["profile_background_color"].InnerText;
				user.ProfileTextColor = timelineNodes[i]["user"]["profile_text_color"].InnerText;
				user.ProfileLinkColor = timelineNodes[i]["user"]["profile_link_color"].InnerText;
				user.ProfileSidebarFillColor = timelineNodes[i]["user"]["profile_sidebar_fill_color"].InnerText;
				user.ProfileSidebarBorderColor = timelineNodes[i]["user"]["profile_sidebar_border_color"].InnerText;
				user.FriendsCount = int.Parse(timelineNodes[i]["user"]["friends_count"].InnerText);
				user.CreatedAt = timelineNodes[i]["user"]["created_at"].InnerText;
				user.FavouritesCount = int.Parse(timelineNodes[i]["user"]["favourites_count"].InnerText);
				user.UtcOffset = timelineNodes[i]["user"]["utc_offset"].InnerText;
				user.TimeZone = timelineNodes[i]["user"]["time_zone"].InnerText;
				user.ProfileBackgroundImageUrl = timelineNodes[i]["user"]["profile_background_image_url"].InnerText;
				user.ProfileBackgroundTile = bool.Parse(timelineNodes[i]["user"]["profile_background_tile"].InnerText);
				user.StatusesCount = int.Parse(timelineNodes[i]["user"]["statuses_count"].InnerText);
				user.Notifications = timelineNodes[i]["user"]["notifications"].InnerText;
				user.Verified = bool.Parse(timelineNodes[i]["user"]["verified"].InnerText);
				// Each item holds a new User and a new Status built from this one element.
				timeline.Add(new TimelineItem(user, status));
			}
			return timeline;
		}

		/// <summary>
		/// Looks up one profile and its status and returns them as a single item; unlike the list
		/// methods, it returns null for a null or blank reply.
		/// </summary>
		public TimelineItem Show(string screenName)
		{
			TwitterCore twitter = new TwitterCore();
			System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
			xml.XmlResolver = null;
			string page = twitter.Show(connection.UserName, 
																 connection.Password,
																 screenName,
																 TwitterCore.OutputFormatType.XML);

			if (page == null)
				return null;

			if (page.Trim().Length == 0)
				return null;			

			xml.LoadXml(page);
			// The first match in document order is the outermost user, so index 0 is the profile
			// itself. With no user element, userNodes[0] is null and the next access throws.
			System.Xml.XmlNodeList userNodes = xml.GetElementsByTagName("user");

			User user = new User();
			Status status = new Status();

			// The status comes from a status child of the user element, so a profile without one
			// throws NullReferenceException here before any user field is set.
			status.Id = userNodes[0]["status"]["id"].InnerText;
			status.CreatedAt = userNodes[0]["status"]["created_at"].InnerText;
			status.Text = userNodes[0]["status"]["text"].InnerText;

			// The user fields come from the same outer element that supplied the status.
			user.Id = userNodes[0]["id"].InnerText;
			user.Name = userNodes[0]["name"].InnerText;
			user.ScreenName = userNodes[0]["screen_name"].InnerText;
			user.Location = userNodes[0]["location"].InnerText;
			user.Description = userNodes[0]["description"].InnerText;
			user.ProfileImageUrl = userNodes[0]["profile_image_url"].InnerText;
			user.Url = userNodes[0]["url"].InnerText;
			user.ProtectedStatus = bool.Parse(userNodes[0]["protected"].InnerText);
			user.FollowersCount = int.Parse(userNodes[0]["followers_count"].InnerText);
			user.ProfileBackgroundColor = userNodes[0]["profile_background_color"].InnerText;
			user.ProfileTextColor = userNodes[0]["profile_text_color"].InnerText;
			user.ProfileLinkColor = userNodes[0]["profile_link_color"].InnerText;
			user.ProfileSidebarFillColor = userNodes[0]["profile_sidebar_fill_color"].InnerText;
			user.ProfileSidebarBorderColor = userNodes[0]["profile_sidebar_border_color"].InnerText;
			user.FriendsCount = int.Parse(userNodes[0]["friends_count"].InnerText);
			user.CreatedAt = userNodes[0]["created_at"].InnerText;
			user.FavouritesCount = int.Parse(userNodes[0]["favourites_count"].InnerText);
			user.UtcOffset = userNodes[0]["utc_offset"].InnerText;
			user.TimeZone = userNodes[0]["time_zone"].InnerText;
			user.ProfileBackgroundImageUrl = userNodes[0]["profile_background_image_url"].InnerText;
			user.ProfileBackgroundTile = bool.Parse(userNodes[0]["profile_background_tile"].InnerText);
			user.StatusesCount = int.Parse(userNodes[0]["statuses_count"].InnerText);
			user.Notifications = userNodes[0]["notifications"].InnerText;
			user.Verified = bool.Parse(userNodes[0]["verified"].InnerText);
			// Only one item is produced, and any further user elements in the reply are ignored.
			return new TimelineItem(user, status);
		}
	}
}
