/*
 * Runs the re-login dialog shown when a session must be renewed. The sign-in control drives an
 * OIDC browser login through the auth service's client, and the result is kept in authLoginResult.
 * The login button is enabled only while the sign-in status is Actief. On click it checks that the
 * signed-in email matches the user already logged in, then exchanges the access token with the web
 * service. On success it pushes the new tokens and service URL to the shared web settings and
 * restarts the hub, or shuts the application down when the server reports a newer version.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
  public class FormRelogin24 : FormAppBase2, IFormLogin
  {
    /// <summary>
    /// Taken from AppRoot in the constructor; it supplies the OIDC client and the extra login
    /// parameters, and receives the refresh token after a successful server login.
    /// </summary>
    private IAuthService authService;
    private Auth0.OidcClient.Auth0Client auth0Client;
    /// <summary>
    /// Result of the latest browser sign-in; null until the first attempt, and psbLogin_Click reads
    /// its User, AccessToken and RefreshToken.
    /// </summary>
    private Duende.IdentityModel.OidcClient.LoginResult authLoginResult;
    /// <summary>
    /// Created in Load, so psbLogin_Click depends on Load having run first.
    /// </summary>
    private LoginWebHelper webHelper;
    private const string Settings_Section = "Settings";
    private const string Settings_ServiceUrl = "ServiceUrl";

    /// <summary>
    /// Counts every press of the login button, including presses rejected before any server call;
    /// the third failed server login ends the application.
    /// </summary>
    private int loginTries = 0;

    private OurButton psbLogin;
    private LabelControl lblSessieVerlopen;
    private OurButton psbShutdown;
    private LabelControl lblRelogin;
    private LabelControl lblSessionStarted;
    private LabelControl lblAanmelding;
    private CtrlSignIn ctrlSignIn;

    private System.ComponentModel.IContainer components = null;

    public FormRelogin24()
    {
      this.InitializeComponent();

      authService = SoltaZa.AppRoot.Get<IAuthService>();
      auth0Client = authService.GetAuth0Client();
    }

    private void FormRelogin_Load(object sender, EventArgs e)
    {

      string serviceUrl = AppClass.Instance.IniFile.ReadString(Settings_Section, Settings_ServiceUrl);
      // A missing or blank ServiceUrl setting falls back to the built-in default URL.
      if (serviceUrl.IsNullOrWhiteSpace()) serviceUrl = "https://services.example";

      this.webHelper = new LoginWebHelper(this.Text, AppClass.Instance.IniFile, this, serviceUrl);

      this.lblSessionStarted.Visible = false;

      // Starting at Geen makes CheckControls disable the login button until a sign-in succeeds.
      this.ctrlSignIn.SetAuthStatus(AuthStatus.Geen);
      CheckControls();
    }

    /// <summary>
    /// Sets the status to Bezig while the browser flow runs; an error result or any exception puts
    /// it back to Geen, and only a success with a user fills in the email from the "email" claim
    /// and enables the login button.
    /// </summary>
    private async void ctrlSignIn_AanmeldButtonPressed(object sender, EventArgs e)
    {
      this.ctrlSignIn.SetAuthStatus(AuthStatus.Bezig);
      
      try
      {
        var extraParameters = authService.GetExtraParameters();
        var loginResult = await auth0Client.LoginAsync(extraParameters);

        this.authLoginResult = loginResult;

        if (this.authLoginResult.IsError)
        {
          this.ctrlSignIn.SetAuthStatus(AuthStatus.Geen);
        }
        else
        {
          this.ctrlSignIn.SetAuthStatus(AuthStatus.Actief);
          if (authLoginResult.User != null)
          {
            System.Security.Claims.Claim emailClaim = authLoginResult.User.FindFirst("email");
            this.ctrlSignIn.Email = emailClaim.Value;

            CheckControls();
            psbLogin.Focus();
          }
        }
      }
      catch
      {
        this.ctrlSignIn.SetAuthStatus(AuthStatus.Geen);
      }
    }

    /// <summary>
    /// The status is reset and the login button disabled only when the browser reports success; on
    /// any other outcome the previous sign-in stays usable.
    /// </summary>
    private async void ctrlSignIn_AfmeldButtonPressed(object sender, EventArgs e)
    {
      var logoutResult = await auth0Client.LogoutAsync();
      if (logoutResult == Duende.IdentityModel.OidcClient.Browser.BrowserResultType.Success)
      {
        this.ctrlSignIn.SetAuthStatus(AuthStatus.Geen);
        CheckControls();
      }
    }

    private async void psbLogin_Click(object sender, EventArgs e)
    {
      loginTries++;
      bool proceed = true;

      string existingLoginEmail = AppClass.Instance.UserSet.us_login;

      // Without a successful sign-in nothing else happens, but the press has already been counted.
      if (this.authLoginResult == null || this.authLoginResult.IsError || authLoginResult.User == null) 
      {
        proceed = false;
      }
      else 
      {
        System.Security.Claims.Claim emailClaim = authLoginResult.User.FindFirst("email");
        string newEmail = emailClaim.Value;
        if (!newEmail.Equals(existingLoginEmail, StringComparison.OrdinalIgnoreCase))
        {
          proceed = false;
          string msg = RegelneefStrings.FormRelogin_EmailAnders_0_1;
          WelveVio.OF.InfoBox(this.Text, String.Format(msg, existingLoginEmail, newEmail));
        }
      }

      if (proceed) 
      {
          var loginResult = await this.webHelper.DoLogin24(AppClass.Instance.KlantCode, this.authLoginResult.AccessToken);

          // A server login counts as successful only with a non-blank token and a user id of at
          // least 1.
          if (!loginResult.token.IsNullOrWhiteSpace() && loginResult.us_id > 0)
          {
            this.lblSessieVerlopen.Visible = false;
            IRegelneefDataWebSettings webSettings = AppRoot.Get<IRegelneefDataWebSettings>();
            webSettings.Token = loginResult.token;
            webSettings.AccessToken = this.authLoginResult.AccessToken;
            webSettings.Url = Flurl.Url.Combine(loginResult.website, "api/regelneef");
            webSettings.PushChanges();
            authService.SetRefreshToken(authLoginResult.RefreshToken);

            // Compares the server's version with the minimal display version of the running
            // executable.
            bool updateIsAvailable = FileUtils.IsVersionHigherThan(loginResult.version, this.AppVersion);

            if (!updateIsAvailable)
            {
                var hub = AppRoot.Get<IHubHandler>();
                // Stops and restarts the hub against the shell form after the new settings have
                // been pushed.
                await hub.Stop();
                await hub.Start(FormAppShell.Instance);

                this.lblSessionStarted.Visible = true;

                // Keeps the dialog open for 1.2 seconds so the "session started" label can be seen
                // before it closes.
                await Task.Delay(1200);

                this.Close();
            }
            else
            {
                ShowMessage(RegelneefStrings.FormRelogin_WordtAfgeslotenInfo, RegelneefStrings.FormRelogin_NieuweVersie + ": " + loginResult.version);
                ShutDown();
            }
          } 
          else if (loginResult.reason == 1)
          {
            // Repeating the click runs this handler again and counts another try.
            if (this.webHelper.CloseExistingLogin) this.psbLogin.PerformClick();
          }
          else
          {
            // Only server failures other than reason 1 reach this point; for example, tries 1 and
            // 2 just allow a retry, and the third shuts down.
            if (this.loginTries >= 3)
            {
              ShowMessage(RegelneefStrings.FormLogin_DriePogingenGedaan, this.Text);
              ShutDown();
            }
          }
      }
    }

    #region IFormLogin

    /// <summary>
    /// Shows an OK-only DevExpress message box owned by this form.
    /// </summary>
    public void ShowMessage(string msg, string caption)
    {
      DevExpress.XtraEditors.XtraMessageBoxArgs args = new XtraMessageBoxArgs();
      args.Owner = this;
      args.Text = msg;
      args.Caption = caption;
      args.Buttons = new DialogResult[] { DialogResult.OK };
      DevExpress.XtraEditors.XtraMessageBox.Show(args);
    }

    /// <summary>
    /// A blank caption falls back to the form title.
    /// </summary>
    public bool ShowYesNoMessage(string msg, string caption)
    {
      if (caption.IsNullOrWhiteSpace()) caption = this.Text;
      DialogResult result = MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo);
      return result == DialogResult.Yes;
    }

    /// <summary>
    /// Status text requests from IFormLogin are ignored by this form.
    /// </summary>
    public void SetStatusTextLeft(string msg)
    {
    }

    public void SetStatusTextRight(string msg)
    {
    }

    #endregion

    private void psbShutdown_Click(object sender, EventArgs e)
    {
      ShutDown();
    }

    /// <summary>
    /// Reads the executable's file version and reduces it with GetMinimalDisplayVersion for the
    /// comparison in psbLogin_Click.
    /// </summary>
    private string AppVersion
    {
        get
        {
            var executablePath = Application.ExecutablePath;
            var fvi = FileVersionInfo.GetVersionInfo(executablePath);
              return FileUtils.GetMinimalDisplayVersion(fvi.FileVersion);
        }
    }

    /// <summary>
    /// Clears the shell's ShellCloseAsk flag before closing the shell form, after this dialog has
    /// closed.
    /// </summary>
    private void ShutDown()
    {
      this.Close();
      FormAppShell.Instance.ShellCloseAsk = false;
      FormAppShell.Instance.Close();
    }

    private void CheckControls()
    {
      this.psbLogin.Enabled = this.ctrlSignIn.AuthStatus == AuthStatus.Actief;
    }

    #region Generated

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Sets the login button as AcceptButton so Enter triggers it; the form has no control box and
    /// stays on top.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRelogin24));
      this.psbLogin = new OurButton();
      this.lblSessieVerlopen = new LabelControl();
      this.psbShutdown = new OurButton();
      this.lblRelogin = new LabelControl();
      this.lblSessionStarted = new LabelControl();
      this.lblAanmelding = new LabelControl();
      this.ctrlSignIn = new CtrlSignIn();
      ((System.ComponentModel.ISupportInitialize)(this.psbLogin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbShutdown)).BeginInit();
      this.SuspendLayout();
      // 
      // psbLogin
      // 
      resources.ApplyResources(this.psbLogin, "psbLogin");
      this.psbLogin.Name = "psbLogin";
      this.psbLogin.Click += new System.EventHandler(this.psbLogin_Click);
      // 
      // lblSessieVerlopen
      // 
      this.lblSessieVerlopen.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblSessieVerlopen.Appearance.FontStyleDelta")));
      this.lblSessieVerlopen.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblSessieVerlopen.Appearance.Options.UseFont = true;
      this.lblSessieVerlopen.Appearance.Options.UseForeColor = true;
      resources.ApplyResources(this.lblSessieVerlopen, "lblSessieVerlopen");
      this.lblSessieVerlopen.Name = "lblSessieVerlopen";
      // 
      // psbShutdown
      // 
      resources.ApplyResources(this.psbShutdown, "psbShutdown");
      this.psbShutdown.Name = "psbShutdown";
      this.psbShutdown.Click += new System.EventHandler(this.psbShutdown_Click);
      // 
      // lblRelogin
      // 
      this.lblRelogin.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblRelogin.Appearance.FontStyleDelta")));
      this.lblRelogin.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblRelogin, "lblRelogin");
      this.lblRelogin.Name = "lblRelogin";
      // 
      // lblSessionStarted
      // 
      this.lblSessionStarted.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblSessionStarted.Appearance.FontStyleDelta")));
      this.lblSessionStarted.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.lblSessionStarted, "lblSessionStarted");
      this.lblSessionStarted.Name = "lblSessionStarted";
      // 
      // lblAanmelding
      // 
      resources.ApplyResources(this.lblAanmelding, "lblAanmelding");
      this.lblAanmelding.Name = "lblAanmelding";
      // 
      // ctrlSignIn
      // 
      this.ctrlSignIn.Email = "";
      resources.ApplyResources(this.ctrlSignIn, "ctrlSignIn");
      this.ctrlSignIn.Name = "ctrlSignIn";
      this.ctrlSignIn.AanmeldButtonPressed += new CtrlSignIn.AanmeldButtonPressedEventHandler(this.ctrlSignIn_AanmeldButtonPressed);
      this.ctrlSignIn.AfmeldButtonPressed += new CtrlSignIn.AfmeldButtonPressedEventHandler(this.ctrlSignIn_AfmeldButtonPressed);
      //
      // FormRelogin24
      //
      this.AcceptButton = this.psbLogin;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.ctrlSignIn);
      this.Controls.Add(this.lblAanmelding);
      this.Controls.Add(this.lblSessionStarted);
      this.Controls.Add(this.lblRelogin);
      this.Controls.Add(this.psbShutdown);
      this.Controls.Add(this.lblSessieVerlopen);
      this.Controls.Add(this.psbLogin);
      this.Name = "FormRelogin24";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.FormRelogin_Load);
      ((System.ComponentModel.ISupportInitialize)(this.psbLogin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbShutdown)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #endregion
  }
}
