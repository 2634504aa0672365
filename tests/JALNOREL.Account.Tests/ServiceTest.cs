using System;
using System.Net;
using System.Net.Sockets;
using JALNOREL.Account.Client;
using JALNOREL.Account.StandIn;
using Spring.Rest.Client;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// Starts the Account API stand-in on a free loopback port for each test, and sets up clients
    /// on one RestTemplate as a caller does.
    /// </summary>
    public abstract class ServiceTest : IDisposable
    {
        protected const string Key = "test-key";
        private readonly AccountApiServer server;

        protected ServiceTest()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            server = new AccountApiServer(Url, Key);
            server.Start();
            Template = new RestTemplate(Url);
        }

        protected string Url { get; }
        protected RestTemplate Template { get; }

        protected T Client<T>(string key = Key, string prefix = null) where T : AccountBaseRestClient, new()
        {
            return new T { HttpClient = Template, ComponentName = "account", Version = "v1", ControllerPrix = prefix, APIAuthKey = key };
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
