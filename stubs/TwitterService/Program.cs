// Starts the Twitter stand-in as a program: dotnet run --project stubs/TwitterService -- DATAFILE
// It prints the proxy address to put into HTTP_PROXY and serves until Enter is pressed.
using System;

namespace TwitterService
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            using (TwitterServer server = new TwitterServer(args.Length > 0 ? args[0] : "tests/TwitterAccounts.xml"))
            {
                Console.WriteLine(server.ProxyAddress);
                Console.ReadLine();
            }
        }
    }
}
