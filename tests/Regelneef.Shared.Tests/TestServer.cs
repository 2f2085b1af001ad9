/*
 * Provides in-process doubles for the shared library's HTTP tests: a loopback server that logs
 * each request and answers through a replaceable Reply function, settings whose change event a
 * test fires by hand, and a dialog service that only collects HTTP failures. The server picks a
 * free port, starts listening and serves requests on a background loop until Dispose closes the
 * listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using RegelneefShared;
using SoltaZa;

namespace Regelneef.Shared.Tests
{
	/// <summary>A tiny HTTP server on 127.0.0.1 that records each request and answers with Reply.</summary>
	public sealed class TestServer : IDisposable
	{
		/// <summary>
		/// Filled by the loop thread under a lock on this list.
		/// </summary>
		public readonly List<(string Method, string Path, string Auth, string Token)> Requests = new List<(string, string, string, string)>();
		/// <summary>
		/// The default answer is status 200 with the JSON body true; a test swaps the function to
		/// shape replies per request.
		/// </summary>
		public Func<HttpListenerRequest, (int Status, string Json)> Reply = r => (200, "true");
		private readonly HttpListener listener = new HttpListener();
		public string Url { get; }

		public TestServer()
		{
			// Binding port 0 lets the operating system choose a free port, which is read and then
			// released for HttpListener to take.
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			// Url carries the api path while the prefix is the root, so requests on any path reach
			// the loop.
			Url = $"http://127.0.0.1:{port}/api/regelneef";
			listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			listener.Start();
			Task.Run(Loop);
		}

		private async Task Loop()
		{
			while (listener.IsListening)
			{
				HttpListenerContext ctx;
				// Once Dispose closes the listener, the pending wait throws and the loop ends.
				try { ctx = await listener.GetContextAsync(); } catch { return; }
				lock (Requests)
					Requests.Add((ctx.Request.HttpMethod, ctx.Request.Url.PathAndQuery, ctx.Request.Headers["Authorization"], ctx.Request.Headers["token"]));
				var (status, json) = Reply(ctx.Request);
				var bytes = Encoding.UTF8.GetBytes(json);
				ctx.Response.StatusCode = status;
				ctx.Response.ContentType = "application/json";
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
				ctx.Response.Close();
			}
		}

		public void Dispose() => listener.Close();
	}

	public sealed class TestSettings : IRegelneefDataWebSettings
	{
		public string AccessToken { get; set; }
		public string Token { get; set; }
		public string Url { get; set; }
		public void PushChanges() => SettingsHaveChanged?.Invoke(this, EventArgs.Empty);
		public event EventHandler SettingsHaveChanged;
		public HttpClientHandler CustomHttpClientHandler { get; set; }
		public List<string> PublicKeys { get; set; }
	}

	public sealed class TestDialogs : IDialogService
	{
		/// <summary>
		/// Each reported HTTP failure is kept here; the other dialog members do nothing.
		/// </summary>
		public readonly List<SunHttpErrorInfo> Failures = new List<SunHttpErrorInfo>();
		public void InfoBox(string Caption, string Msg) { }
		public void ProcessStarted() { }
		public void ProcessCompleted() { }
		public bool ProcessDisplayEnabled { get; set; }
		public void ShowHttpNoSuccess(SunHttpErrorInfo msg) => Failures.Add(msg);
		public void ShowLoginState(bool loggedIn) { }
	}
}
