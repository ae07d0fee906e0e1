/*
 * Crawls profile pages depth first from a start screen name, scrapes screen names out of vcard
 * span markup and appends them to Usernames. ScanFollowers recurses into each name it finds. A
 * shared currentLevel counter is raised on entry and lowered on every exit, and it limits how deep
 * the recursion goes. Message, error and found-name callbacks are optional and can be swapped
 * through properties. Names are appended with no check for repeats, and a name reached twice is
 * scanned twice.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace SmartMathLibrary.Interfaces.Web.Twitter
{
	public class UserCrawler
	{
		private const string twitterURL = "http://twitter.com/";
		/// <summary>
		/// With maxLevel 1, the start page is scanned at level 1 and its links at level 2, where
		/// the level check stops any deeper descent.
		/// </summary>
		private readonly int maxLevel;
		private int currentLevel;

		private readonly List<string> usernames;

		private PrintError printErrorFunction;		
		private PrintMessage printMessageFunction;
		private FindUser findUserFunction;

		public UserCrawler(int maxLevel,
									  FindUser findUserFunction,
									  PrintMessage printMessageFunction,
									  PrintError printErrorFunction)
		{
			this.maxLevel = maxLevel;			
			usernames = new List<string>();

			this.findUserFunction = findUserFunction;
			this.printErrorFunction = printErrorFunction;
			this.printMessageFunction = printMessageFunction;
		}

		public List<string> Usernames
		{
			get { return usernames; }
		}

		public PrintError PrintErrorFunction
		{
			get { return printErrorFunction; }
			set { printErrorFunction = value; }
		}

		public FindUser FindUserFunction
		{
			get { return findUserFunction; }
			set { findUserFunction = value; }
		}

		public PrintMessage PrintMessageFunction
		{
			get { return printMessageFunction; }
			set { printMessageFunction = value; }
		}

		public void StartCrawler(string startUser)
		{					
			ScanFollowers(startUser);
		}

		private void ScanFollowers(string screenname)
		{
			currentLevel++;

			if (printMessageFunction != null)
				printMessageFunction("Scan:" + screenname + "@Level:" + currentLevel.ToString());

			// Download twitter page
			int attempts = 0;
			// One download plus up to five retries, each with a 5000 ms timeout, so a page gets at
			// most six attempts.
			Uri twitterPage = new Uri(twitterURL + screenname + "/");
			string data = DownloadPage(twitterPage,
																				 5000);
			while (data == null && attempts < 5)
			{
				data = DownloadPage(twitterPage,
														5000);
				attempts++;
			}
			if (data == null)
			{
				if (printErrorFunction != null)
					this.printErrorFunction("Cannot access profile " + screenname);

				// Lowering the level before every return keeps sibling scans at the depth of their
				// parent.
				currentLevel--;
				return;
			}
			else
			{
				List<string> users = GetUsers(GetAddressTags(data));
				if (users.Count == 0 && attempts < 5)
				{
					currentLevel--;
					if (printErrorFunction != null)
						this.printErrorFunction.Invoke("Scan:" + screenname);

					return;
				}

				for (int i = 0; i < users.Count; i++)
				{
					usernames.Add(users[i]);

					if (findUserFunction != null)
						findUserFunction(users[i]);

					// currentLevel was already raised for this page, so the comparison uses the
					// current page's depth.
					if (currentLevel <= maxLevel)
						ScanFollowers(users[i]);
				}
				currentLevel--;
			}
		}

		private List<string> GetUsers(List<string> tags)
		{
			List<string> users = new List<string>();

			foreach (string tag in tags)
			{
				string sub = "href=\"/";
				int start = tag.IndexOf(sub);

				if (start <= 0)
					continue;

				start += sub.Length;
				// For a tag containing href="/alice", the text runs from after the slash to the
				// next quote and yields alice.
				int end = tag.IndexOf("\"", start) - start;
				string screenname = tag.Substring(start,
																					end);
				users.Add(screenname);
			}

			return users;
		}

		private List<string> GetAddressTags(string data)
		{
			List<string> tags = new List<string>();

			while (true)
			{
				int start = data.IndexOf("<span class=\"vcard\">");

				if (start < 0)
					break;

				int end = data.IndexOf("</span>",
															 start) - start;
				tags.Add(data.Substring(start,
																end));

				// Cutting at the closing span drops the opening marker just found, so each pass
				// moves forward and the loop ends.
				data = data.Substring(start + end);
			}

			return tags;
		}

		private string DownloadPage(Uri url,
																 int timeout)
		{
			string page;
			try
			{
				WebRequest request = WebRequest.Create(url);
				request.Timeout = timeout;

				using HttpWebResponse response = (HttpWebResponse)request.GetResponse();
				using System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream(),
																																	 System.Text.Encoding.ASCII);
				page = reader.ReadToEnd();

				response.Close();
				reader.Close();

				return page;
			}
			catch (Exception)
			{
				// Any exception gives null, and the retry loop in ScanFollowers counts that as a
				// failed attempt.
				return null;
			}
		}
	}
}
