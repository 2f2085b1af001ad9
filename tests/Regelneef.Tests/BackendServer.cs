using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Regelneef.Tests
{
    /// <summary>
    /// Starts the backend stand-in (stubs/RegelneefServer) on a free loopback port for one test and
    /// stops it again.
    /// </summary>
    public sealed class BackendServer : IDisposable
    {
        private readonly Process process;
        public string Url { get; }

        private BackendServer(Process process, string url)
        {
            this.process = process;
            Url = url;
        }

        public static BackendServer Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The server built beside these tests (the same bin folder name) comes first, then the newest.
            string bin = Path.DirectorySeparatorChar + new DirectoryInfo(dir).Parent.Parent.Name + Path.DirectorySeparatorChar;
            while (!File.Exists(Path.Combine(dir, "Regelneef.sln"))) dir = Path.GetDirectoryName(dir);
            string dll = Directory.GetFiles(Path.Combine(dir, "stubs", "RegelneefServer"), "RegelneefServer.dll", SearchOption.AllDirectories)
                .Where(f => f.Contains("net10.0") && !f.Contains(Path.DirectorySeparatorChar + "obj"))
                .OrderByDescending(f => f.Contains(bin)).ThenByDescending(File.GetLastWriteTimeUtc).First();

            string url = "http://127.0.0.1:" + port;
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + url)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var server = new BackendServer(Process.Start(info), url);
            server.process.OutputDataReceived += (s, e) => { };
            server.process.ErrorDataReceived += (s, e) => { };
            server.process.BeginOutputReadLine();
            server.process.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new WebClient())
                        if (client.DownloadString(url + "/api/regelneef/session/hello").Length > 0) return server;
                }
                catch (WebException) { Thread.Sleep(200); }
            }
            server.Dispose();
            throw new InvalidOperationException("The backend stand-in did not start at " + url);
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
