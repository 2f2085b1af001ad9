/*
 * Shows an OpenID Connect login page in a WebView2 hosted on a form from the supplied factory, and
 * turns the outcome into a BrowserResult. InvokeAsync waits on a completion source that is
 * finished in one of two ways. Navigation to a URL starting with the end URL gives success,
 * carrying that URL. Closing the window before that gives a user cancel.
 */
using Duende.IdentityModel.OidcClient.Browser;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class AuthWebViewBrowser : IBrowser
    {
        private readonly System.Func<Form> _formFactory;
        private string _userDataFolder;

        public AuthWebViewBrowser(Func<Form> formFactory, string userDataFolder)
        {
            _formFactory = formFactory;
            _userDataFolder = userDataFolder;
        }

        public async Task<BrowserResult> InvokeAsync(
            BrowserOptions options,
            CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<BrowserResult>();

            var window = _formFactory();

            var webView = new WebView2
            {
                Dock = DockStyle.Fill,
            };

            webView.NavigationStarting += (sender, e) =>
            {
                if (e.Uri.StartsWith(options.EndUrl))
                {
                    tcs.SetResult(new BrowserResult
                    {
                        ResultType = BrowserResultType.Success,
                        Response = e.Uri.ToString()
                    });

                    window.Close();
                }
            };

            window.Closing += (sender, e) =>
            {
                // Navigation to the end URL completes the task and then closes the window, which
                // raises this handler as well. The check stops a second SetResult, which would
                // throw.
                if (!tcs.Task.IsCompleted)
                    tcs.SetResult(new BrowserResult
                    {
                        ResultType = BrowserResultType.UserCancel
                    });
            };

            window.Controls.Add(webView);
            window.Show();
            CoreWebView2EnvironmentOptions cwv2EnvironmentOptions = new();
            // Browser data such as cookies and cache goes into the folder passed to the
            // constructor.
            CoreWebView2Environment cwv2Environment = await CoreWebView2Environment.CreateAsync(null, _userDataFolder, cwv2EnvironmentOptions);
            await webView.EnsureCoreWebView2Async(cwv2Environment);
            webView.CoreWebView2.Navigate(options.StartUrl);

            return await tcs.Task;
        }



    }
}
