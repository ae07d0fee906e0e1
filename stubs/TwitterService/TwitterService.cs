// Stand-in for the Twitter web service (its old XML REST interface and its profile pages), which
// can't be had here. It listens on 127.0.0.1 and a free port as an HTTP proxy would: a client
// whose proxy points here sends the full address, e.g. "GET http://twitter.com/users/show/bob.xml".
// Every reply is built at each request from a data file of accounts:
//   <accounts>
//     <account screen_name="alice" password="..." follows="bob carol" id="1" name="Alice" ...>
//       <status id="11" created_at="...">text</status>
//     </account>
//   </accounts>
// Profile fields are the account's attributes; the four counts come from the data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace TwitterService
{
    /// <summary>
    /// Serves the Twitter interface from a data file on 127.0.0.1.
    /// </summary>
    public sealed class TwitterServer : IDisposable
    {
        private const int PageSize = 100;

        private static readonly string[] ProfileFields =
        {
            "id", "name", "screen_name", "location", "description", "profile_image_url", "url", "protected",
            "followers_count", "profile_background_color", "profile_text_color", "profile_link_color",
            "profile_sidebar_fill_color", "profile_sidebar_border_color", "friends_count", "created_at",
            "favourites_count", "utc_offset", "time_zone", "profile_background_image_url",
            "profile_background_tile", "statuses_count", "notifications", "verified"
        };

        private readonly string dataFile;
        private readonly TcpListener listener;

        /// <summary>
        /// Starts serving the given data file on a free port of 127.0.0.1.
        /// </summary>
        public TwitterServer(string dataFile)
        {
            this.dataFile = dataFile;
            this.listener = new TcpListener(IPAddress.Loopback, 0);
            this.listener.Start();
            new Thread(this.Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Gets the address to use as the HTTP proxy.
        /// </summary>
        public Uri ProxyAddress
        {
            get { return new Uri("http://127.0.0.1:" + ((IPEndPoint)this.listener.LocalEndpoint).Port + "/"); }
        }

        /// <summary>
        /// Stops serving.
        /// </summary>
        public void Dispose()
        {
            this.listener.Stop();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = this.listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => this.Serve(client));
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string[] requestLine = (reader.ReadLine() ?? "").Split(' ');
                string authorization = null;
                string line;

                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    if (line.StartsWith("Authorization:", StringComparison.OrdinalIgnoreCase))
                        authorization = line.Substring("Authorization:".Length).Trim();
                }

                int code;
                string type = "text/xml";
                string body;

                try
                {
                    Uri address = new Uri(new Uri("http://twitter.com/"), requestLine.Length > 1 ? requestLine[1] : "/");
                    body = this.Answer(address, authorization, out code, ref type);
                }
                catch (Exception exception)
                {
                    code = 500;
                    body = exception.Message;
                }

                byte[] content = Encoding.UTF8.GetBytes(body ?? "");
                string head = "HTTP/1.1 " + code + " " + (code == 200 ? "OK" : "Error") + "\r\n" +
                              "Content-Type: " + type + "; charset=utf-8\r\n" +
                              "Content-Length: " + content.Length + "\r\n" +
                              (code == 401 ? "WWW-Authenticate: Basic realm=\"Twitter API\"\r\n" : "") +
                              "Connection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(content, 0, content.Length);
            }
        }

        private string Answer(Uri address, string authorization, out int code, ref string type)
        {
            Dictionary<string, XElement> accounts = XDocument.Load(this.dataFile).Root.Elements("account")
                .ToDictionary(a => (string)a.Attribute("screen_name"));
            string path = address.AbsolutePath;
            string[] parts = path.Trim('/').Split('/');
            code = 404;

            // A profile page: http://twitter.com/NAME/
            if (parts.Length == 1 && !parts[0].EndsWith(".xml", StringComparison.Ordinal))
            {
                XElement account;
                if (!accounts.TryGetValue(Uri.UnescapeDataString(parts[0]), out account))
                    return "<html><body>Not found</body></html>";
                code = 200;
                type = "text/html";
                StringBuilder html = new StringBuilder("<html><body><h1>" + WebUtility.HtmlEncode(Name(account)) + "</h1>\n");
                foreach (string friend in Follows(account))
                    html.Append("<span class=\"vcard\"><a href=\"/" + friend + "\" class=\"url\" rel=\"contact\">" + friend + "</a></span>\n");
                return html.Append("</body></html>").ToString();
            }

            XElement signedIn = SignIn(accounts, authorization);
            if (signedIn == null)
            {
                code = 401;
                return "<hash><error>Could not authenticate you.</error></hash>";
            }

            // statuses/RESOURCE[/NAME].xml or users/show/NAME.xml; without a name, the signed-in account.
            if (parts.Length < 2 || parts.Length > 3 || !path.EndsWith(".xml", StringComparison.Ordinal))
                return "<hash><error>Not found</error></hash>";
            parts[parts.Length - 1] = parts[parts.Length - 1].Substring(0, parts[parts.Length - 1].Length - 4);
            string resource = parts[0] + "/" + parts[1];
            string name = parts.Length == 3 ? Uri.UnescapeDataString(parts[2]) : Name(signedIn);

            XElement subject;
            if (!accounts.TryGetValue(name, out subject))
                return "<hash><error>Not found</error></hash>";

            int page = 1;
            string query = address.Query.TrimStart('?');
            if (query.StartsWith("page=", StringComparison.Ordinal))
                page = int.Parse(query.Substring(5));

            XElement reply;
            switch (resource)
            {
                case "statuses/followers":
                    reply = Users(accounts.Values.Where(a => Follows(a).Contains(name)), accounts, page);
                    break;
                case "statuses/friends":
                    reply = Users(Follows(subject).Where(accounts.ContainsKey).Select(f => accounts[f]), accounts, page);
                    break;
                case "statuses/friends_timeline":
                    // The real friends_timeline also holds the signed-in user's own statuses and
                    // gives 20 a page by default; this stub gives every status of the followed
                    // accounts only, and it ignores the page.
                    reply = Statuses(Follows(subject).Where(accounts.ContainsKey).Select(f => accounts[f]), accounts);
                    break;
                case "statuses/user_timeline":
                    // The real user_timeline gives 20 statuses a page by default; this stub gives
                    // all of the account's statuses at once and ignores the page.
                    reply = Statuses(new[] { subject }, accounts);
                    break;
                case "users/show":
                    reply = Profile(subject, accounts);
                    XElement latest = subject.Elements("status").OrderByDescending(s => (long)s.Attribute("id")).FirstOrDefault();
                    if (latest != null)
                        reply.Add(Status(latest, null));
                    break;
                default:
                    return "<hash><error>Not found</error></hash>";
            }

            code = 200;
            return new XDeclaration("1.0", "UTF-8", null) + "\n" + reply;
        }

        private static XElement SignIn(Dictionary<string, XElement> accounts, string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2);
            XElement account;
            if (credentials.Length == 2 && accounts.TryGetValue(credentials[0], out account) && (string)account.Attribute("password") == credentials[1])
                return account;
            return null;
        }

        private static string Name(XElement account)
        {
            return (string)account.Attribute("screen_name");
        }

        private static string[] Follows(XElement account)
        {
            return ((string)account.Attribute("follows") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static XElement Users(IEnumerable<XElement> users, Dictionary<string, XElement> accounts, int page)
        {
            return new XElement("users", new XAttribute("type", "array"),
                users.Skip((page - 1) * PageSize).Take(PageSize).Select(u => Profile(u, accounts)));
        }

        private static XElement Statuses(IEnumerable<XElement> authors, Dictionary<string, XElement> accounts)
        {
            return new XElement("statuses", new XAttribute("type", "array"),
                authors.SelectMany(a => a.Elements("status"))
                       .OrderByDescending(s => (long)s.Attribute("id"))
                       .Select(s => Status(s, Profile(s.Parent, accounts))));
        }

        private static XElement Status(XElement status, XElement author)
        {
            // A real status element also carries fields such as source, truncated, favorited and
            // in_reply_to_status_id; this stub gives only created_at, id, text and, where one is
            // passed, the author.
            return new XElement("status",
                new XElement("created_at", (string)status.Attribute("created_at")),
                new XElement("id", (string)status.Attribute("id")),
                new XElement("text", status.Value),
                author);
        }

        private static XElement Profile(XElement account, Dictionary<string, XElement> accounts)
        {
            string name = Name(account);
            XElement user = new XElement("user");
            foreach (string field in ProfileFields)
            {
                string value;
                switch (field)
                {
                    case "followers_count":
                        value = accounts.Values.Count(a => Follows(a).Contains(name)).ToString();
                        break;
                    case "friends_count":
                        value = Follows(account).Length.ToString();
                        break;
                    case "statuses_count":
                        value = account.Elements("status").Count().ToString();
                        break;
                    default:
                        value = (string)account.Attribute(field);
                        break;
                }
                if (value == null)
                    value = field == "favourites_count" ? "0" : field == "protected" || field == "verified" || field == "profile_background_tile" ? "false" : "";
                user.Add(new XElement(field, value));
            }
            return user;
        }
    }
}
