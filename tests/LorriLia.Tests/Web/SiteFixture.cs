using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace LorriLia.Tests.Web
{
    /// <summary>
    /// Starts the site as the README does (web/start, PORT on a free loopback port) and stops it
    /// after the tests.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process start;
        public HttpClient Client { get; }

        public SiteFixture()
        {
            string root = FindRoot(AppDomain.CurrentDomain.BaseDirectory) ?? FindRoot(Environment.CurrentDirectory) ?? throw new InvalidOperationException("web/start not found");
            int port = FreePortPair();
            var info = new ProcessStartInfo("bash", Path.Combine(root, "web", "start")) { UseShellExecute = false, RedirectStandardOutput = true };
            info.EnvironmentVariables["PORT"] = port.ToString();
            start = Process.Start(info);
            Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:" + port + "/"), Timeout = TimeSpan.FromMinutes(2) };
            // The first request loads the application; wait (three minutes at most) until
            // fastcgi-mono-server4 answers behind nginx (a 502 while it starts).
            var waited = Stopwatch.StartNew();
            while (waited.Elapsed < TimeSpan.FromMinutes(3))
            {
                try
                {
                    using (var probe = Client.GetAsync("web-start-probe", new CancellationTokenSource(TimeSpan.FromSeconds(20)).Token).Result)
                        if (probe.StatusCode != HttpStatusCode.BadGateway) break;
                }
                catch (Exception) { }
                Thread.Sleep(1000);
            }
        }

        private static string FindRoot(string dir)
        {
            while (!string.IsNullOrEmpty(dir) && !File.Exists(Path.Combine(dir, "web", "start")))
                dir = Directory.GetParent(dir)?.FullName;
            return string.IsNullOrEmpty(dir) ? null : dir;
        }

        // A port whose next port (fastcgi-mono-server4's) is free too.
        private static int FreePortPair()
        {
            for (;;)
            {
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                try { var next = new TcpListener(IPAddress.Loopback, port + 1); next.Start(); next.Stop(); return port; }
                catch (SocketException) { }
            }
        }

        public string Get(string path, out HttpStatusCode status, out Uri location)
        {
            using (var response = Client.GetAsync(path).Result)
            {
                status = response.StatusCode;
                location = response.Headers.Location;
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            // SIGTERM lets web/start stop nginx and fastcgi-mono-server4 before it exits.
            Process.Start("kill", "-TERM " + start.Id).WaitForExit();
            start.WaitForExit(10000);
        }
    }

    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture> { }
}
