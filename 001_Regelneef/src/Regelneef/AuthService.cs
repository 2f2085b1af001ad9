using Auth0.OidcClient;
using Duende.IdentityModel.OidcClient.Results;
using Microsoft.Win32;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace Regelneef
{
    /// <summary>
    /// Service responsible for handling authentication using Auth0 and refreshing
    /// tokens on a timer.
    /// </summary>
    public class AuthService : IAuthService
    {
        /// <summary>
        /// Auth0 authentication client.
        /// </summary>
        private Auth0Client? auth0Client;

        /// <summary>
        /// Auth0 tenant domain.
        /// </summary>
        private string? domain;

        /// <summary>
        /// Auth0 client identifier used for RN services.
        /// </summary>
        private string? clientIdRN;

        /// <summary>
        /// Target API audience.
        /// </summary>
        private string? audience;

        /// <summary>
        /// UTC timestamp when the current access token expires.
        /// </summary>
        private DateTime tokenExpiresOn;

        /// <summary>
        /// Refresh token used to renew the access token silently.
        /// </summary>
        private string? refreshToken;

        /// <summary>
        /// Timer that periodically validates access-token lifetime.
        /// </summary>
        private readonly System.Timers.Timer refreshCheckTimer;
        /// <summary>
        /// Interval in milliseconds, so the expiry check runs every 5 seconds once the timer is
        /// started.
        /// </summary>
        private const double refreshCheckInterval = 5000;

        /// <summary>
        /// Data settings shared with other API clients.
        /// </summary>
        private IRegelneefDataWebSettings? webSettings;
        /// <summary>
        /// Updates the refresh token and ensures the background token-refresh timer is running.
        /// </summary>
        /// <param name="token">Refresh token returned from Auth0/OIDC login.</param>
        public void SetRefreshToken(string token)
        {
            // The timer only starts once a refresh token exists; before the first login there is
            // nothing to refresh, so no checks run.
            if (!this.refreshCheckTimer.Enabled)
                this.refreshCheckTimer.Start();

            // Set after starting the timer; an Elapsed tick in between sees no token yet and skips
            // the refresh.
            refreshToken = token;
        }

        /// <summary>
        /// Mutex used to prevent concurrent refreshes.
        /// </summary>
        private readonly SemaphoreSlim refreshLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Number of minutes before expiration when a refresh is started.
        /// </summary>
        private readonly int refreshMinutesBeforeExpire = 2;

        public AuthService(IRegelneefDataWebSettings webSettings)
        {
            this.webSettings = webSettings;

            // Created but not started here; SetRefreshToken starts it.
            refreshCheckTimer = new(refreshCheckInterval);
            // The async lambda makes the Elapsed handler async void, so anything
            // RefreshTokenIfNeeded throws is not observed by the timer.
            refreshCheckTimer.Elapsed += async (sender, args) => await RefreshTokenIfNeeded();
            refreshCheckTimer.AutoReset = true;

            // Monitor resume from sleep so the token can be refreshed when needed.
            SystemEvents.PowerModeChanged += OnPowerModeChanged;
        }

        private void InitSettingsCheck()
        {
            // Settings are resolved once; a non-blank domain marks them as already initialized, so
            // later calls return at once.
            if (!string.IsNullOrWhiteSpace(domain))
                return;

            audience = "https://services.vendor.example";

            string iniPath = Path.Combine(
                OF.ExtractPath(System.Windows.Forms.Application.ExecutablePath),
                "regelneef.ini");

            IniFile iniFile = new(iniPath);
            string serviceUrl = iniFile.ReadString("Settings", "ServiceUrl");

            // Any non-blank ServiceUrl in the ini file selects the dev tenant and client id; an
            // absent or blank value selects the production tenant.
            if (!string.IsNullOrWhiteSpace(serviceUrl))
            {
                domain = "login-dev.vendor.example";
                clientIdRN = "YOUR_AUTH0_DEV_CLIENT_ID";
            }
            else
            {
                domain = "login.vendor.example";
                clientIdRN = "YOUR_AUTH0_CLIENT_ID";
            }
        }

        public Auth0Client GetAuth0Client()
        {

            // The client is built lazily and reused, so the browser form factory and user data
            // folder are fixed by the first call.
            if (auth0Client is null)
            {
                // Domain and client id must be set before the options are built, because they are
                // read with the null-forgiving operator.
                InitSettingsCheck();
              

                Func<System.Windows.Forms.Form> formFactory = () =>
                    new FormAuthLogin();

                AuthWebViewBrowser browser = new(formFactory, GetTempPathUser());

                auth0Client = new(
                    new Auth0ClientOptions
                    {
                        Domain = domain!,
                        ClientId = clientIdRN!,
                        Browser = browser,
                        Scope =
                            "openid profile email offline_access"
                    });

            }
            return auth0Client;
        }

        /// <summary>
        /// Initiates a silent token refresh when the current access token is about to expire.
        /// </summary>
        /// <returns>Asynchronous operation.</returns>
        private async Task RefreshTokenIfNeeded()
        {
            // Refreshes when the token expires within two minutes. tokenExpiresOn starts at
            // DateTime.MinValue, so the first tick after a refresh token is set always refreshes.
            // Example: expiry 10:01:30 and now 10:00 gives 10:01:30 < 10:02, so a refresh runs.
            bool refreshNeeded =
                !refreshToken.IsNullOrWhiteSpace() &&
                tokenExpiresOn < DateTime.Now.AddMinutes(refreshMinutesBeforeExpire);

            if (refreshNeeded)
                await RefreshToken();
        }

        /// <summary>
        /// Sends a refresh token request to Auth0 and persists the new access token.
        /// </summary>
        /// <returns>Asynchronous operation.</returns>
        private async Task RefreshToken()
        {
            // Serializes refreshes between the timer and the resume handler so one refresh token
            // is not redeemed twice at the same time.
            await refreshLock.WaitAsync();
            try
            {
                // Assumes GetAuth0Client has already run; if it has not, the null dereference
                // throws and the catch below swallows it.
                var refreshResult = await auth0Client!.RefreshTokenAsync(refreshToken!);

                if (refreshResult is not null &&
                    refreshResult.Error.IsNullOrWhiteSpace())
                {
                    webSettings!.AccessToken = refreshResult.AccessToken;
                    webSettings.PushChanges();

                    // Keeps the old refresh token when the server returns no rotated one.
                    if (refreshResult.RefreshToken.IsNotNullOrWhiteSpace())
                    {
                        refreshToken = refreshResult.RefreshToken;
                    }

                    // Local time, matching the DateTime.Now comparison in RefreshTokenIfNeeded.
                    // ExpiresIn is in seconds, so 3600 puts expiry one hour from now.
                    tokenExpiresOn = DateTime.Now.AddSeconds(refreshResult.ExpiresIn);

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Released in finally so a failed refresh never blocks later attempts.
                refreshLock.Release();
            }
        }
        /// <summary>
        /// Returns extra parameters sent along with authorization requests.
        /// </summary>
        /// <returns>Dictionary containing the audience parameter.</returns>
        public Dictionary<string, string> GetExtraParameters()
        {
            // Ensures audience is set even when this is called before GetAuth0Client.
            InitSettingsCheck();

            Dictionary<string, string> parameters = new();
            
            parameters.Add("audience", audience!);

            return parameters;
        }

        /// <summary>
        /// Returns a writable directory for the user where browser and cache files can be
        /// stored (fallback to temp folder).
        /// </summary>
        /// <returns>Path to the directory for storing user-related data, terminating with a slash.</returns>
        private string GetTempPathUser()
        {
            string pathTemp = OF.AddSlash( Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)) + @"Regelneef\";

            try
            {
                if (!Directory.Exists(pathTemp))
                {
                    // Create directory if it doesn't exist.
                    DirectoryInfo dirInfo = Directory.CreateDirectory(pathTemp);
                    // Marks the WebView2 data folder hidden, and only when it is newly created.
                    dirInfo.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
                }
            }
            catch (Exception)
            {
                // Falls back to the system temp folder only when creation failed and the folder
                // still does not exist.
                if (!Directory.Exists(pathTemp))
                    pathTemp = OF.AddSlash(Path.GetTempPath());
            }
            return pathTemp;
        }

        /// <summary>
        /// Handles operating system power-mode changes by refreshing the token on resume
        /// when necessary.
        /// </summary>
        /// <param name="sender">Object that sent the event.</param>
        /// <param name="e">Details about the power mode change.</param>
        private async void OnPowerModeChanged(object? sender, PowerModeChangedEventArgs e)
        {
            // After sleep the timer may have missed ticks, so the expiry is checked right away on
            // resume.
            if (e.Mode == PowerModes.Resume)
            {
                await RefreshTokenIfNeeded();
            }
        }
    }
}
