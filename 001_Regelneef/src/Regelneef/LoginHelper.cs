/*
 * Supports the login screen with startup checks on the program's location and its writable
 * folders, and with web calls for session login, a connection probe and client self-update. The
 * abstract base holds the ini settings, caption, service URL and owning form, and the web subclass
 * sets all four in its constructor. Each web method builds its own HTTP client for
 * serviceUrl/api/regelneef, limited to the shared service hosts. DoLogin24 keeps a flag between
 * calls, so a later login attempt can ask the server to close an existing session.
 */
using RegelneefShared;
using Regelneef;
using WelveVio;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using SoltaZa;
using Flurl.Http;
using System.Net;
using System.Net.Http;
using DevExpress.XtraEditors;

namespace Regelneef
{
    /// <summary>
    /// Subclasses must set iniFile and ownerForm before any check runs, because the checks use both
    /// without testing for null.
    /// </summary>
    public abstract class LoginHelper
    {
        public string MainProgName { get; set; } = "RE_core.EXE";

        protected IniFile iniFile;
        protected string caption = "";
        protected string serviceUrl = "";
        protected IFormLogin ownerForm;

        public string MainProgNameWithPath
        {
            get
            {
                return OF.AddSlash(OF.ExtractPath(Application.ExecutablePath)) + MainProgName;
            }
        }

        public string AppVersion
        {
            get
            {
                // Taken from the file version of the running executable and shortened by
                // FileUtils.GetMinimalDisplayVersion; CheckClientWebUpdate compares this value
                // with the server's target version.
                FileVersionInfo version = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
                return FileUtils.GetMinimalDisplayVersion(version.FileVersion);
            }
        }

        public void CheckDrive()
        {
            // Setting CheckDrive=NO under Settings skips the check. The comparison is
            // case-sensitive, so "no" still runs it. A failed check only shows a message and the
            // caller continues.
            if (iniFile.ReadString("Settings", "CheckDrive") != "NO")
            {
                string fullName = Application.StartupPath;

                if (!OF.IsFixedDrive(fullName))
                {
                    string msg = string.Format(RegelneefStrings.FormLogin_0_MoetVanVasteSchijf_HuidigIs_1, this.caption, fullName.ToUpper());
                    ownerForm.ShowMessage(msg, this.caption);
                }
            }
        }

        /// <summary>
        /// Gathers every folder that fails OF.FolderWriteCheck, one per line, into a single message
        /// and returns false if there was at least one.
        /// </summary>
        public bool CheckWriteableFolders()
        {
            bool result = true;

            string appPath = OF.AddSlash(OF.ExtractPath(Application.ExecutablePath));
            string folders = "";

            if (!OF.FolderWriteCheck(appPath)) folders += appPath + "\n";
            if (!OF.FolderWriteCheck(appPath + "temp")) folders += appPath + "temp\n";
            if (!OF.FolderWriteCheck(appPath + "reports")) folders += appPath + "reports\n";
            if (!OF.FolderWriteCheck(appPath + "runtimes")) folders += appPath + "runtimes\n";

            if (folders.Length > 0)
            {
                result = false;
                string msg = string.Format(RegelneefStrings.FormLogin_GeenSchrijfrechtenIn_0, folders.ToUpper());
                ownerForm.ShowMessage(msg, RegelneefStrings.FormLogin_SchrijfrechtenControle);
            }

            return result;
        }
    }

    public class LoginWebHelper : LoginHelper
    {
        public LoginWebHelper(string caption, IniFile iniFile, IFormLogin form, string serviceUrl)
        {
            this.caption = caption;
            this.iniFile = iniFile;
            this.serviceUrl = serviceUrl;
            this.ownerForm = form;
        }

        /// <summary>
        /// Set only from the yes/no prompt while it is still false, so once the user agrees it
        /// stays true and every later DoLogin24 call sends the closeexistinglogin header.
        /// </summary>
        private bool closeExistingLogin = false;

        /// <summary>
        /// The result is never null, because a missing body yields a new WebLoginResultModel.
        /// Messages appear only on a 401, so for any other status the caller must inspect the
        /// result itself.
        /// </summary>
        public async System.Threading.Tasks.Task<WebLoginResultModel> DoLogin24(string klantCode, string accessToken)
        {
            // Any culture other than English falls back to nl; de-DE, for example, sends nl.
            string language = "nl";
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.Equals("en")) language = "en";

            var baseUrl = Flurl.Url.Combine(serviceUrl, "api", "regelneef");
            var restClient = new SunHttpClient(baseUrl);
            restClient.AllowedHosts = RegelneefShared.SharedTools.ServiceHosts;
            restClient.ResponseIsSameForAllStatusCodes = true;
            restClient.SetBearerAuth(accessToken);

            var request = new SunHttpRequest(Flurl.Url.Combine(baseUrl, "session", "login24"), SunHttpMethod.GET);
            request.HttpRequest.Headers.Add("klantcode", klantCode);
            request.HttpRequest.Headers.Add("machinename", EnvironmentUtils.MachineName);
            request.HttpRequest.Headers.Add("sessionid", EnvironmentUtils.ProcessSessionId);
            request.HttpRequest.Headers.Add("os", EnvironmentUtils.OSVersion);
            request.HttpRequest.Headers.Add("clientversion", this.AppVersion);
            request.HttpRequest.Headers.Add("language", language);
            if (closeExistingLogin) request.HttpRequest.Headers.Add("closeexistinglogin", "true");

            var response = await restClient.Execute<WebLoginResultModel>(request);

            WebLoginResultModel result = response.Data;
            if (result == null) result = new WebLoginResultModel();

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Reason 1 works in two steps. On the first such 401 the user's answer is stored
                // in closeExistingLogin, so a retried call asks the server to close the other
                // session. A later reason-1 401 only shows a message. Reasons 2 and 3 have their
                // own messages, and any other reason gets the invalid-login message.
                if (result.reason == 1)
                {
                    string msg = "";
                    if (!closeExistingLogin)
                        closeExistingLogin = ownerForm.ShowYesNoMessage(
                            RegelneefStrings.FormLogin_ActieveSessie_Afsluiten,
                            msg);
                    else
                        ownerForm.ShowMessage(RegelneefStrings.FormLogin_GebruikerAlIngelogd, msg);
                }
                else if (result.reason == 3)
                    ownerForm.ShowMessage(RegelneefStrings.FormLogin_LicentieIsVerlopen, "");
                else if (result.reason == 2)
                    ownerForm.ShowMessage(RegelneefStrings.FormLogin_LicentieMaxBereikt, "");
                else
                    ownerForm.ShowMessage(RegelneefStrings.FormLogin_OngeldigeLoginGegevens, "");
            }

            return result;
        }

        public async System.Threading.Tasks.Task<bool> CheckConnection()
        {
            bool isConnected = await HelloCheck();
            if (!isConnected) ownerForm.ShowMessage(RegelneefStrings.FormLogin_WebserverNietBenaderd, "");
            return isConnected;
        }

        /// <summary>
        /// Any exception, including running past the 15-second timeout, is swallowed and reported
        /// as not connected. Only a non-blank reply body counts as connected.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> HelloCheck()
        {
            bool isConnected = false;

            try
            {
                var baseUrl = Flurl.Url.Combine(serviceUrl, "api", "regelneef");
                var restClient = new SunHttpClient(baseUrl);
                restClient.AllowedHosts = RegelneefShared.SharedTools.ServiceHosts;
                var request = new SunHttpRequest(Flurl.Url.Combine(baseUrl, "session", "hello"), SunHttpMethod.GET);
                request.TimeoutSeconds = 15;
                var response = await restClient.Execute<string>(request);
                string result = response.Data;
                isConnected = !result.IsNullOrWhiteSpace();
            }
            catch { }

            return isConnected;
        }

        /// <summary>
        /// Returns true when no update was attempted. It returns false when an update was started,
        /// even if the server sent no action. An update is due when targetVersion is higher than
        /// AppVersion, or equal to it with forceUpdate set.
        /// </summary>
        internal async System.Threading.Tasks.Task<bool> CheckClientWebUpdate(string klantCode, string targetVersion, string accessToken, string sessionToken, bool forceUpdate)
        {
            bool doUpdate = FileUtils.IsVersionHigherThan(targetVersion, AppVersion);
            if (!doUpdate) { if (FileUtils.IsVersionSame(targetVersion, AppVersion) & forceUpdate) doUpdate = true; }

            if (doUpdate)
            {
                // A stored marker blocks a new update unless it is more than 20 minutes old or
                // Ctrl is held. With a marker at 10:00, a check at 10:15 is skipped and returns
                // true, while one at 10:25 goes ahead.
                DateTime runningSince = OF.ParseDateString_DD_MM_YYYY(iniFile.ReadString("Settings", "UpdateRunningSince"));
                if (runningSince > DateTime.MinValue)
                {
                    doUpdate = false;
                    if (runningSince < DateTime.Now.AddMinutes(-20)) doUpdate = true;
                    if (Control.ModifierKeys.HasFlag(Keys.Control)) doUpdate = true;
                }
            }

            if (doUpdate)
            {
                ownerForm.SetStatusTextLeft(RegelneefStrings.FormLogin_UpdatesControleren);
                iniFile.WriteString("Settings", "UpdateRunningSince", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
                try
                {
                    HourGlass hg = new HourGlass();
                    using (hg)
                    {
                        string appPath = OF.AddSlash(OF.ExtractPath(Application.ExecutablePath));
                        var wuLocal = new WebUpdateLocalInfo();
                        var localInfo = wuLocal.GetInfo(appPath, AppVersion, targetVersion);
                        localInfo.clientCode = klantCode;

                        ownerForm.SetStatusTextLeft(RegelneefStrings.FormLogin_UpdatesDownloaden);

                        var baseUrl = Flurl.Url.Combine(serviceUrl, "api", "regelneef");
                        var restClient = new SunHttpClient(baseUrl);
                        restClient.AllowedHosts = RegelneefShared.SharedTools.ServiceHosts;
                        var request = new SunHttpRequest(Flurl.Url.Combine(baseUrl, "webupdate", "GetUpdateAction"), SunHttpMethod.POST);
                        request.AddBody(localInfo);
                        restClient.SetBearerAuth(accessToken);
                        request.HttpRequest.Headers.Add("token", sessionToken);
                        // The request and the client get the same limit of 30*60 = 1800 seconds,
                        // so neither one ends the download before the other.
                        request.TimeoutSeconds = 30*60;
                        restClient.Client.Timeout = TimeSpan.FromSeconds(1800);// 30 minutes Timeout
                        var response = await restClient.Execute<WebUpdateActionModel>(request);
                        var updateAction = response.Data;

                        if (updateAction != null)
                        {
                            ownerForm.SetStatusTextLeft(RegelneefStrings.FormLogin_UpdatesVerwerken);
                            var wu = new WebUpdateAction(updateAction, appPath);
                            wu.DoUpdate();
                        }
                    }
                }
                finally
                {
                    // Runs even when the download or DoUpdate throws, so a failed update leaves no
                    // marker that would block updates for 20 minutes.
                    iniFile.WriteString("Settings", "UpdateRunningSince", "");
                    ownerForm.SetStatusTextLeft("");
                }
            }

            return !doUpdate;
        }

        public bool CloseExistingLogin
        {
            get { return closeExistingLogin; }
        }
    }
}
