// Stand-in for Microsoft.Web.WebView2 (WinForms WebView2 control and its CoreWebView2 core): a plain
// control that renders nothing; Navigate only raises NavigationStarting for the address, so code that
// watches for a redirect still sees it.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
	public class CoreWebView2EnvironmentOptions
	{
	}

	public class CoreWebView2Environment
	{
		public string BrowserExecutableFolder { get; private set; }
		public string UserDataFolder { get; private set; }

		public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null, string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
		{
			return Task.FromResult(new CoreWebView2Environment { BrowserExecutableFolder = browserExecutableFolder, UserDataFolder = userDataFolder });
		}
	}

	public class CoreWebView2NavigationStartingEventArgs : EventArgs
	{
		public CoreWebView2NavigationStartingEventArgs(string uri) { Uri = uri; }
		public string Uri { get; }
	}

	public class CoreWebView2
	{
		readonly Action<string> navigate;
		internal CoreWebView2(Action<string> navigate) { this.navigate = navigate; }
		public void Navigate(string uri) { navigate(uri); }
	}
}

namespace Microsoft.Web.WebView2.WinForms
{
	public class WebView2 : Control
	{
		public CoreWebView2 CoreWebView2 { get; private set; }
		public event EventHandler<CoreWebView2NavigationStartingEventArgs> NavigationStarting;

		public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
		{
			if (CoreWebView2 == null)
				CoreWebView2 = new CoreWebView2(uri => NavigationStarting?.Invoke(this, new CoreWebView2NavigationStartingEventArgs(uri)));
			return Task.CompletedTask;
		}
	}
}
