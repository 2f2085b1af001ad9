using RegelneefShared;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Regelneef
{
    /// <summary>
    /// Default implementation of <see cref="IRegelneefDataWebSettings"/>.  Holds the auth and url and can publish
    /// change notifications and keep the login state in sync with the UI.
    /// </summary>
    public class RegelneefDataWebSettings : IRegelneefDataWebSettings
    {
       protected IDialogService? dialogService;

        private string? token;

        /// <summary>API access token.</summary>
        public string? AccessToken { get; set; }

        /// <summary>Identity token used for authentication.  Updating this value
        /// automatically triggers <see cref="CheckLoginState"/>.</summary>
        public string? Token
        {
            // Reads the backing field directly; only the setter has side effects.
            get => token;
            set
            {
                token = value;
                // Every assignment, even of the same value, recomputes and shows the login state.
                CheckLoginState();
            }

        }

        /// <summary>Base URL of the API endpoint.</summary>
        public string? Url { get; set; }

        /// <summary>
        /// Raised when any of the auth settings changed and callers should refresh
        /// whatever clients depend on them.
        /// </summary>
        public event EventHandler? SettingsHaveChanged;

        /// <summary>
        /// Optional custom <see cref="HttpClientHandler"/> that API clients can use.
        /// </summary>
        public HttpClientHandler? CustomHttpClientHandler { get; set; }

        /// <summary>
        /// List of public keys that the server may use for certificate
        /// validation.
        /// </summary>
        public List<string>? PublicKeys { get; set; }

        public RegelneefDataWebSettings(IDialogService dialogService)
        {
            // Runs before dialogService is assigned, so CheckLoginState does nothing here and no
            // relogin UI appears during construction.
            Token = string.Empty;
            Url = string.Empty;
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Uses the current <see cref="Token"/> and <see cref="Url"/> to update the
        /// dialog service with a connection status.
        /// </summary>
        public void CheckLoginState()
        {
            if (dialogService != null)
        {
            // Counts as logged in only when both the token and the URL are non-blank; AccessToken
            // is not checked.
            bool CloudAvailable = token.IsNotNullOrWhiteSpace() && Url.IsNotNullOrWhiteSpace();
            dialogService.ShowLoginState(CloudAvailable);
        }
        }

        /// <summary>
        /// Call this after you've changed one or more settings; subscribers will be
        /// notified so that clients and background processes stay synchronized.
        /// </summary>
        public void PushChanges()
        {
            // AccessToken has no change hook, so callers must call this after setting it, as the
            // token refresh does.
            OnSettingsHaveChanged();
        }

        /// <summary>
        /// Virtual helper that raises <see cref="SettingsHaveChanged"/>.
        /// </summary>
        protected virtual void OnSettingsHaveChanged()
        {
            // Passes null rather than EventArgs.Empty, so handlers must not dereference the args.
            SettingsHaveChanged?.Invoke(this, null);
        }
    }
}
