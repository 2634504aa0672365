// Stand-in of the JALNOREL Account API service: serves until stopped.
// Usage: dotnet run --project stubs/AccountApi -- http://127.0.0.1:5080/ demo-key
using System;
using System.Threading;

namespace JALNOREL.Account.StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: AccountApi <loopback url> <key>");
                return 2;
            }
            using var server = new AccountApiServer(args[0], args[1]);
            server.Start();
            Console.WriteLine("Account API stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
