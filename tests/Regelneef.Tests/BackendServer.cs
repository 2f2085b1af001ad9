using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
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
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The server built beside these tests (the same bin folder name) comes first, then the newest.
            string bin = Path.DirectorySeparatorChar + new DirectoryInfo(dir).Parent.Parent.Name + Path.DirectorySeparatorChar;
            while (!File.Exists(Path.Combine(dir, "Regelneef.sln"))) dir = Path.GetDirectoryName(dir);
            string dll = Directory.GetFiles(Path.Combine(dir, "stubs", "RegelneefServer"), "RegelneefServer.dll", SearchOption.AllDirectories)
                .Where(f => f.Contains("net10.0") && !f.Contains(Path.DirectorySeparatorChar + "obj"))
                .OrderByDescending(f => f.Contains(bin)).ThenByDescending(File.GetLastWriteTimeUtc).First();

            // Port 0: the server takes a free port itself and names it (no other test run can take it in between).
            var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls http://127.0.0.1:0 --Logging:LogLevel:Microsoft.Hosting.Lifetime=Information")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var process = Process.Start(info);
            string url = null;
            var listening = new ManualResetEvent(false);
            process.OutputDataReceived += (s, e) =>
            {
                var m = e.Data == null ? null : Regex.Match(e.Data, @"Now listening on: (http://\S+)");
                if (m == null || m.Success) { url = m?.Groups[1].Value; listening.Set(); }
            };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            if (listening.WaitOne(60000) && url != null) return new BackendServer(process, url);
            new BackendServer(process, null).Dispose();
            throw new InvalidOperationException("The backend stand-in did not start");
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
