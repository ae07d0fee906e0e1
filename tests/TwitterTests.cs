/*
 * Runs the Twitter client and user crawler against a local TwitterServer that serves accounts from
 * TwitterAccounts.xml. xUnit creates a new instance of the class for each test and disposes it
 * afterwards, so every test gets its own server, and the default proxy points at it. The tests
 * cover follower and friend lists with paging, timelines, Show, failed logins, unknown names, and
 * how deep the crawler goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using SmartMathLibrary.Interfaces.Web.Twitter;
using TwitterService;
using Xunit;

public sealed class TwitterTests : IDisposable
{
    private readonly TwitterServer server = new TwitterServer("TwitterAccounts.xml");

    public TwitterTests()
    {
        // Sets the process-wide default proxy so the library's web requests reach the local
        // server. The setting affects every request in the process.
        WebRequest.DefaultWebProxy = new WebProxy(this.server.ProxyAddress);
    }

    public void Dispose()
    {
        this.server.Dispose();
    }

    private static string[] Names(List<User> users)
    {
        return users.Select(u => u.ScreenName).ToArray();
    }

    [Fact]
    public void TwitterReadsUsersAndTimelines()
    {
        Twitter twitter = new Twitter(new Connection("alice", "alice-pw"));
        // Without a name, the lists are for the connected user. For a named user, page 1 holds the
        // results and page 2 is empty.
        Assert.Equal(new[] { "bob", "erin" }, Names(twitter.GetFollowers()));
        Assert.Equal(new[] { "alice" }, Names(twitter.GetFollowers("bob")));
        Assert.Equal(new[] { "alice" }, Names(twitter.GetFollowers("bob", 1)));
        Assert.Empty(twitter.GetFollowers("bob", 2));
        Assert.Equal(new[] { "bob", "carol" }, Names(twitter.GetFriends()));
        Assert.Equal(new[] { "dave" }, Names(twitter.GetFriends("carol", 1)));
        Assert.Empty(twitter.GetFriends("carol", 2));

        // Friends come back with bob first, and his profile fields are filled from the server
        // data.
        User bob = twitter.GetFriends()[0];
        Assert.Equal("Bob Jones", bob.Name);
        Assert.True(bob.ProtectedStatus);
        Assert.Equal(1, bob.FollowersCount);
        Assert.Equal(2, bob.FriendsCount);
        Assert.Equal(1, bob.StatusesCount);

        List<TimelineItem> friends = twitter.GetFriendsTimeline();
        // The friends timeline lists newer status ids first.
        Assert.Equal(new[] { "13", "12" }, friends.Select(i => i.Status.Id).ToArray());
        Assert.Equal("carol", friends[0].User.ScreenName);
        Assert.Equal("Carol's first status", friends[0].Status.Text);

        List<TimelineItem> own = twitter.GetUserTimeline();
        Assert.Equal(new[] { "Splines are smooth", "Solving linear systems" }, own.Select(i => i.Status.Text).ToArray());
        Assert.Equal("Numbers & more", own[0].User.Description);
        // Passing a name selects that user's timeline, and bob has one status.
        Assert.Single(twitter.GetUserTimeline("bob"));

        TimelineItem shown = twitter.Show("alice");
        Assert.Equal("15", shown.Status.Id);
        Assert.Equal("Alice Smith", shown.User.Name);
        Assert.True(shown.User.Verified);
        Assert.Equal(3, shown.User.FavouritesCount);
        Assert.Equal(2, shown.User.StatusesCount);
    }

    [Fact]
    public void WrongPasswordOrUnknownNameGivesNothing()
    {
        // A wrong password gives empty lists and a null Show rather than an exception.
        Twitter twitter = new Twitter(new Connection("alice", "wrong"));
        Assert.Empty(twitter.GetFollowers());
        Assert.Empty(twitter.GetFriends());
        Assert.Empty(twitter.GetFriendsTimeline());
        Assert.Null(twitter.Show("bob"));

        // Replacing Connection switches the credentials for later calls. An unknown name then
        // still gives null and an empty timeline.
        twitter.Connection = new Connection("alice", "alice-pw");
        Assert.Null(twitter.Show("nobody"));
        Assert.Empty(twitter.GetUserTimeline("nobody"));
    }

    [Fact]
    public void CrawlerFollowsProfilesUpToItsLevel()
    {
        List<string> found = new List<string>();
        List<string> messages = new List<string>();
        List<string> errors = new List<string>();
        // Found names, progress messages and errors each arrive through their own callback.
        UserCrawler crawler = new UserCrawler(1, found.Add, messages.Add, errors.Add);
        crawler.StartCrawler("alice");
        // Names are kept in discovery order with duplicates, so carol appears twice. Only alice at
        // level 1 and bob and carol at level 2 are scanned, so dave is recorded but never scanned.
        Assert.Equal(new[] { "bob", "alice", "carol", "carol", "dave" }, crawler.Usernames);
        Assert.Equal(crawler.Usernames, found);
        Assert.Equal(new[] { "Scan:alice@Level:1", "Scan:bob@Level:2", "Scan:carol@Level:2" }, messages);
        Assert.Empty(errors);

        // Null callbacks for names and messages are accepted. An unreachable profile reports one
        // error and yields no names.
        UserCrawler lost = new UserCrawler(1, null, null, errors.Add);
        lost.StartCrawler("nobody");
        Assert.Equal(new[] { "Cannot access profile nobody" }, errors);
        Assert.Empty(lost.Usernames);
    }
}
