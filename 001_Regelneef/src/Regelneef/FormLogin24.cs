/*
 * Runs the startup sign-in dialog. The constructor loads ini settings, moves a DLL out of the temp
 * folder and applies the saved UI language. Load creates the LoginWebHelper and defers environment
 * checks to the first idle event. If the checks pass, browser sign-in starts automatically, and a
 * successful sign-in clicks the login button after a short delay. psbLogin_Click trades the client
 * code and access token for a session token, fills the shared web settings and initialises the
 * user. The form then closes with IsSuccess true, or it asks for a restart after an update, or it
 * allows three attempts.
 */
namespace Regelneef;

using Auth0.OidcClient;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Duende.IdentityModel.OidcClient;
using Duende.IdentityModel.OidcClient.Browser;
using Flurl;
using Humanizer;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

public class FormLogin24 : Form, IFormLogin
	{
	IAuthService authService;
	Auth0Client? auth0Client;
	/// <summary>
	/// Result of the latest browser sign-in. psbLogin_Click reads its AccessToken and RefreshToken,
	/// and CheckLoginControls only enables that button while the sign-in status is LoggedIn.
	/// </summary>
	LoginResult? authLoginResult;
	LoginWebHelper webHelper;
	string iniPath;

	public bool IsSuccess { get; set; }
	/// <summary>
	/// Set when sign-in succeeds. psbLogin_Leave and psbLang_Click clear it so the pending
	/// automatic click is dropped.
	/// </summary>
	bool waitingForLoginAutoStart = false;

	PictureBox pictureBox;
	StatusBar statusBar;
	private IContainer components = null;

	const string cultureCode_Nederlands = "nl-NL";
	const string cultureCode_Engels = "en";

	IniFile iniFile;
	private StatusBarPanel statusBarPanelLeft;
	private StatusBarPanel statusBarPanelRight;
	private TextEdit sleClientcode;
	private LabelControl lblClientCode;
	private LabelControl lblSignIn;
	private OurButton psbLogin;
	private LabelControl lblVersion;
	private OurButton psbCancel;
	private LabelControl lblServiceUrl;
	private CtrlSignIn ctrlSignIn;
	string? serviceUrl = "";
	private OurButton psbLang;
	/// <summary>
	/// Counts calls to psbLogin_Click. A third attempt that does not log in closes the form.
	/// </summary>
	int loginTries = 0;
	private MemoEdit mleHotInfo;

	/// <summary>
	/// Filled by CheckHotMessage. An empty Dutch text means no notice is shown, and
	/// SetApplicationLanguage swaps the memo between the two texts.
	/// </summary>
	string hotMessage_nl = string.Empty;
	string hotMessage_en = string.Empty;

	public FormLogin24()
		{
		InitializeComponent();
		// The ini path is the folder WelveVio.OF.ExtractPath gives for the executable, plus the
		// file name.
		iniPath = Path.Combine(WelveVio.OF.ExtractPath(Application.ExecutablePath), "regelneef.ini");
		iniFile = new IniFile(iniPath);

		// A blank ServiceUrl falls back to the built-in default and leaves the label blank, so
		// only a configured URL is shown.
		serviceUrl = iniFile.ReadString("Settings", "ServiceUrl");
		if (serviceUrl.IsNullOrWhiteSpace())
			serviceUrl = "https://services.example";
		else
			lblServiceUrl.Text = serviceUrl;

        MoveDlls();

        // Must run before Language is read below, because it fills an empty Language setting.
        CheckUserProperties();

		// Only "en", in any case, selects English; any other stored value such as "nl" gives
		// Dutch.
		if (Regelneef.Properties.Settings.Default.Language.Equals(cultureCode_Engels, StringComparison.InvariantCultureIgnoreCase))
			{
			SetLanguageButton("EN");
			SetApplicationLanguage("EN");
			}
		else
			{
			SetLanguageButton("NL");
			SetApplicationLanguage("NL");
			}

		authService = SoltaZa.AppRoot.Get<IAuthService>();
		auth0Client = authService.GetAuth0Client();
		}

    /// <summary>
    /// Moves the annotations DLL from the temp subfolder into the application folder, replacing any
    /// existing copy. Exceptions are swallowed so startup goes on. If the delete or move fails, the
    /// file stays in temp and the move is tried again on the next start.
    /// </summary>
    public static void MoveDlls()
		{
		var appPath = WelveVio.OF.ExtractPath(Application.ExecutablePath);
		var tempPath = Path.Combine(appPath, "temp");
		try
			{
			var dllName = "System.ComponentModel.Annotations.dll";
			var sourcePath = Path.Combine(tempPath, dllName);
			if (File.Exists(sourcePath))
				{
				var targetPath = Path.Combine(appPath, dllName);
				if (File.Exists(targetPath))
					File.Delete(targetPath);
				File.Move(sourcePath, targetPath);
				}
			}
		catch (Exception)
			{
			}
		}

	/// <summary>
	/// Tries Settings.Upgrade first. Only if Language is still empty does it copy the ini Language
	/// value, or "nl" when that is blank. Each step saves, so a later start skips it.
	/// </summary>
	void CheckUserProperties()
		{
		if (Regelneef.Properties.Settings.Default.Language.IsNullOrWhiteSpace())
			{
			Regelneef.Properties.Settings.Default.Upgrade();
			Regelneef.Properties.Settings.Default.Save();
			}
		if (Regelneef.Properties.Settings.Default.Language.IsNullOrWhiteSpace())
			{
			string lang = iniFile.ReadString("Settings", "Language");
			if (lang.IsNullOrWhiteSpace())
				lang = "nl";
			Regelneef.Properties.Settings.Default.Language = lang;
			Regelneef.Properties.Settings.Default.Save();
			}
		}

	protected override void Dispose( bool disposing )
		{
		if( disposing )
			{
			if (components != null)
				{
				components.Dispose();
				}
			}
		base.Dispose( disposing );
		}

	private void InitializeComponent()
		{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin24));
		this.statusBar = new System.Windows.Forms.StatusBar();
		this.statusBarPanelLeft = new System.Windows.Forms.StatusBarPanel();
		this.statusBarPanelRight = new System.Windows.Forms.StatusBarPanel();
		this.lblClientCode = new DevExpress.XtraEditors.LabelControl();
		this.lblSignIn = new DevExpress.XtraEditors.LabelControl();
		this.psbLogin = new WelveVio.OurButton();
		this.psbCancel = new WelveVio.OurButton();
		this.lblVersion = new DevExpress.XtraEditors.LabelControl();
		this.lblServiceUrl = new DevExpress.XtraEditors.LabelControl();
		this.psbLang = new WelveVio.OurButton();
		this.mleHotInfo = new DevExpress.XtraEditors.MemoEdit();
		this.sleClientcode = new DevExpress.XtraEditors.TextEdit();
		this.pictureBox = new System.Windows.Forms.PictureBox();
		this.ctrlSignIn = new CtrlSignIn();
		((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLeft)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.statusBarPanelRight)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbLogin)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.psbLang)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.mleHotInfo.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.sleClientcode.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
		this.SuspendLayout();
		// 
		// statusBar
		// 
		this.statusBar.Location = new System.Drawing.Point(0, 395);
		this.statusBar.Name = "statusBar";
		this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanelLeft,
            this.statusBarPanelRight});
		this.statusBar.ShowPanels = true;
		this.statusBar.Size = new System.Drawing.Size(698, 22);
		this.statusBar.SizingGrip = false;
		this.statusBar.TabIndex = 1;
		// 
		// statusBarPanelLeft
		// 
		this.statusBarPanelLeft.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
		this.statusBarPanelLeft.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
		this.statusBarPanelLeft.MinWidth = 100;
		this.statusBarPanelLeft.Name = "statusBarPanelLeft";
		this.statusBarPanelLeft.Width = 598;
		// 
		// statusBarPanelRight
		// 
		this.statusBarPanelRight.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
		this.statusBarPanelRight.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
		this.statusBarPanelRight.Name = "statusBarPanelRight";
		// 
		// lblClientCode
		// 
		this.lblClientCode.Location = new System.Drawing.Point(336, 32);
		this.lblClientCode.Name = "lblClientCode";
		this.lblClientCode.Size = new System.Drawing.Size(59, 13);
		this.lblClientCode.TabIndex = 5;
		this.lblClientCode.Text = "Bedrijfscode";
		this.lblClientCode.Visible = false;
		// 
		// lblSignIn
		// 
		this.lblSignIn.Location = new System.Drawing.Point(336, 68);
		this.lblSignIn.Name = "lblSignIn";
		this.lblSignIn.Size = new System.Drawing.Size(55, 13);
		this.lblSignIn.TabIndex = 6;
		this.lblSignIn.Text = "Aanmelding";
		this.lblSignIn.Visible = false;
		this.lblSignIn.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblUsername_MouseDoubleClick);
		// 
		// psbLogin
		// 
		this.psbLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.psbLogin.Appearance.Options.UseFont = true;
		this.psbLogin.Location = new System.Drawing.Point(484, 128);
		this.psbLogin.Name = "psbLogin";
		this.psbLogin.Size = new System.Drawing.Size(82, 24);
		this.psbLogin.TabIndex = 2;
		this.psbLogin.Text = "Inloggen";
		this.psbLogin.Visible = false;
		this.psbLogin.Click += new System.EventHandler(this.psbLogin_Click);
		this.psbLogin.Leave += new System.EventHandler(this.psbLogin_Leave);
		// 
		// psbCancel
		// 
		this.psbCancel.Location = new System.Drawing.Point(572, 128);
		this.psbCancel.Name = "psbCancel";
		this.psbCancel.Size = new System.Drawing.Size(82, 24);
		this.psbCancel.TabIndex = 3;
		this.psbCancel.Text = "Sluiten";
		this.psbCancel.Visible = false;
		this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
		// 
		// lblVersion
		// 
		this.lblVersion.Appearance.ForeColor = System.Drawing.Color.DimGray;
		this.lblVersion.Appearance.Options.UseForeColor = true;
		this.lblVersion.Location = new System.Drawing.Point(284, 188);
		this.lblVersion.Name = "lblVersion";
		this.lblVersion.Size = new System.Drawing.Size(26, 13);
		this.lblVersion.TabIndex = 8;
		this.lblVersion.Text = "1.0.0";
		// 
		// lblServiceUrl
		// 
		this.lblServiceUrl.Appearance.ForeColor = System.Drawing.Color.Silver;
		this.lblServiceUrl.Appearance.Options.UseForeColor = true;
		this.lblServiceUrl.Location = new System.Drawing.Point(344, 204);
		this.lblServiceUrl.Name = "lblServiceUrl";
		this.lblServiceUrl.Size = new System.Drawing.Size(12, 13);
		this.lblServiceUrl.TabIndex = 9;
		this.lblServiceUrl.Text = "    ";
		// 
		// psbLang
		// 
		this.psbLang.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.psbLang.Appearance.Options.UseFont = true;
		this.psbLang.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
		this.psbLang.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
		this.psbLang.ImageOptions.SvgImageSize = new System.Drawing.Size(28, 20);
		this.psbLang.Location = new System.Drawing.Point(336, 128);
		this.psbLang.Name = "psbLang";
		this.psbLang.Padding = new System.Windows.Forms.Padding(5);
		this.psbLang.Size = new System.Drawing.Size(48, 24);
		this.psbLang.TabIndex = 13;
		this.psbLang.Click += new System.EventHandler(this.psbLang_Click);
		// 
		// mleHotInfo
		// 
		this.mleHotInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.mleHotInfo.Location = new System.Drawing.Point(8, 236);
		this.mleHotInfo.Name = "mleHotInfo";
		this.mleHotInfo.Properties.Appearance.BackColor = System.Drawing.Color.LightYellow;
		this.mleHotInfo.Properties.Appearance.Options.UseBackColor = true;
		this.mleHotInfo.Properties.ReadOnly = true;
		this.mleHotInfo.Size = new System.Drawing.Size(684, 152);
		this.mleHotInfo.TabIndex = 4;
		// 
		// sleClientcode
		// 
		this.sleClientcode.Location = new System.Drawing.Point(416, 28);
		this.sleClientcode.Name = "sleClientcode";
		this.sleClientcode.Size = new System.Drawing.Size(104, 20);
		this.sleClientcode.TabIndex = 0;
		this.sleClientcode.Visible = false;
		this.sleClientcode.TextChanged += new System.EventHandler(this.CheckLoginControls);
		// 
		// pictureBox
		// 
		this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
		this.pictureBox.Location = new System.Drawing.Point(4, 4);
		this.pictureBox.Name = "pictureBox";
		this.pictureBox.Size = new System.Drawing.Size(316, 216);
		this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.pictureBox.TabIndex = 0;
		this.pictureBox.TabStop = false;
		// 
		// ctrlSignIn
		// 
		this.ctrlSignIn.Email = "";
		this.ctrlSignIn.Location = new System.Drawing.Point(416, 60);
		this.ctrlSignIn.Name = "ctrlSignIn";
		this.ctrlSignIn.Size = new System.Drawing.Size(276, 31);
		this.ctrlSignIn.TabIndex = 1;
		this.ctrlSignIn.AanmeldButtonPressed += new CtrlSignIn.AanmeldButtonPressedEventHandler(this.ctrlSignIn_AanmeldButtonPressed);
		this.ctrlSignIn.AfmeldButtonPressed += new CtrlSignIn.AfmeldButtonPressedEventHandler(this.ctrlSignIn_AfmeldButtonPressed);
		this.ctrlSignIn.AuthStatusChanged += new CtrlSignIn.AuthStatusChangedEventHandler(this.ctrlSignIn_AuthStatusChanged);
		// 
		// FormLogin24
		// 
		this.AcceptButton = this.psbLogin;
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		this.BackColor = System.Drawing.Color.White;
		this.ClientSize = new System.Drawing.Size(698, 417);
		this.Controls.Add(this.psbLang);
		this.Controls.Add(this.ctrlSignIn);
		this.Controls.Add(this.mleHotInfo);
		this.Controls.Add(this.lblServiceUrl);
		this.Controls.Add(this.lblVersion);
		this.Controls.Add(this.psbCancel);
		this.Controls.Add(this.psbLogin);
		this.Controls.Add(this.lblSignIn);
		this.Controls.Add(this.lblClientCode);
		this.Controls.Add(this.sleClientcode);
		this.Controls.Add(this.statusBar);
		this.Controls.Add(this.pictureBox);
		this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "FormLogin24";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Splash";
		this.TopMost = true;
		this.Load += new System.EventHandler(this.FormMain_Load);
		((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLeft)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.statusBarPanelRight)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbLogin)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.psbLang)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.mleHotInfo.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.sleClientcode.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

		}

	void FormMain_Load(object? sender, EventArgs e)
		{
		// Set before the helper is built because the helper receives it, and ShowMessage uses it
		// as its default caption.
		Text = "Regelneef";
		// With null arguments this just re-evaluates the button; the status is not LoggedIn yet,
		// so login starts disabled.
		CheckLoginControls(null, null);

		webHelper = new LoginWebHelper(Text, iniFile, this, serviceUrl);
		lblVersion.Text = webHelper.AppVersion;
		Height = 292;

		int screenWidth = Screen.PrimaryScreen.Bounds.Width;
		int screenHeight = Screen.PrimaryScreen.Bounds.Height;
		// Centres on the primary screen. For example, a 1920 wide screen and a 700 wide form give
		// x = (1920 - 700) / 2 = 610.
		Location = new Point((screenWidth - Width) / 2, (screenHeight - Height) / 2);

        // Runs the checks once the message loop is idle, so the form is shown before the network
        // checks start.
        Application.Idle += App_Idle;
        }

    /// <summary>
    /// The handler is removed before the first await, so idle events raised while DoChecks is
    /// pending cannot start a second run.
    /// </summary>
    private async void App_Idle(object? sender, EventArgs e)
		{
		Application.Idle -= App_Idle; // Je wilt dit maar 1x uitvoeren

		if (await DoChecks())
			{
			StartLoginInputMode();
			// The handler is async void and returns at its first await, so the notice download
			// below runs while the browser sign-in is still open.
			ctrlSignIn_AanmeldButtonPressed(null, null);

			await CheckHotMessage();
			if (hotMessage_nl.IsNotNullOrWhiteSpace())
				{
				// Tag always holds "NL" or "EN", because the constructor calls SetLanguageButton.
				if (psbLang.Tag.Equals("NL"))
					mleHotInfo.Text = hotMessage_nl;
				else
					mleHotInfo.Text = hotMessage_en;

				Height = 550;
				}
            }
		else
			{
			// Failed checks close the form with IsSuccess still false.
			Close();
			}
		}

	/// <summary>
	/// The client code is prefilled from the ini only when the box is empty, so a typed value
	/// survives retries. ClientcodeReadonly "YES" in any case locks it. Focus goes to the first
	/// input that is still missing.
	/// </summary>
	void StartLoginInputMode()
		{
		statusBarPanelLeft.Text = RegelneefStrings.FormLogin_VulLogingegevensIn;

		lblClientCode.Visible = true;
		sleClientcode.Visible = true;
		if (sleClientcode.Text.IsNullOrWhiteSpace())
			{
			sleClientcode.Text = iniFile.ReadString("Settings", "Clientcode");
			if (iniFile.ReadString("Settings", "ClientcodeReadonly").Equals("YES", StringComparison.OrdinalIgnoreCase))
				sleClientcode.ReadOnly = true;
			}

		lblSignIn.Visible = true;
		ctrlSignIn.Visible = true;
		ctrlSignIn.CheckAuthControls();

		psbLogin.Visible = true;
		psbCancel.Visible = true;
		if (sleClientcode.Visible && sleClientcode.Text.IsNullOrWhiteSpace())
			sleClientcode.Focus();
		else if (ctrlSignIn.Email.IsNullOrWhiteSpace())
			ctrlSignIn.SetTheFocus();

		psbLang.Enabled = true;
		}

	/// <summary>
	/// Disables login and language while a request runs. StartLoginInputMode re-enables the
	/// language button, and CheckLoginControls decides the login button.
	/// </summary>
	void StopLoginInputMode()
		{
		psbLogin.Enabled = false;
		statusBarPanelLeft.Text = "";
		psbLang.Enabled = false;
		}

	/// <summary>
	/// CheckDrive always runs and does not affect the result. The connection check is skipped when
	/// folders are not writable, so true needs both the folder and connection checks to pass.
	/// </summary>
	async Task<bool> DoChecks()
		{
		bool isSucces = true;

		if (!webHelper.CheckWriteableFolders())
			isSucces = false;

		webHelper.CheckDrive();

		if (isSucces)
			{
			if (!await webHelper.CheckConnection())
				isSucces = false;
			}

		return isSucces;
		}

	async void ctrlSignIn_AanmeldButtonPressed(object? sender, EventArgs? e)
		{
		// Exceptions from the browser sign-in are shown in an error box. A null or error result
		// resets the status to NotLoggedIn.
		ctrlSignIn.SetAuthStatus(AuthStatus.LoggingIn);

		try
			{
			var extraParameters = authService.GetExtraParameters();
			authLoginResult = await auth0Client.LoginAsync(extraParameters);
			}
		catch (Exception ex)
			{
			WelveVio.OF.ErrorBox(SoltaZa.SoltaZaStrings.Foutmelding, ex.Message);
			}

		if (authLoginResult == null || authLoginResult.IsError)
			ctrlSignIn.SetAuthStatus(AuthStatus.NotLoggedIn);
		else
			{
			ctrlSignIn.SetAuthStatus(AuthStatus.LoggedIn);
			if (authLoginResult.User != null)
				{
				var emailClaim = authLoginResult.User.FindFirst("email");
				ctrlSignIn.Email = emailClaim.Value;

				psbLogin.Focus();

				waitingForLoginAutoStart = true;
				// Gives the user 1.7 seconds to leave the button or change language before login
				// is clicked automatically.
				await Task.Delay(1700);
				if (waitingForLoginAutoStart)
					psbLogin.PerformClick();
				}
			}
		}

	async void ctrlSignIn_AfmeldButtonPressed(object? sender, EventArgs e)
		{
		var browserResult = await auth0Client.LogoutAsync();
		// Only a successful browser logout resets the status; a cancelled one leaves it as it was.
		if (browserResult == BrowserResultType.Success)
			{
			ctrlSignIn.SetAuthStatus(AuthStatus.NotLoggedIn);
			}
		}

	async void psbLogin_Click(object? sender, EventArgs? e)
		{
		bool loggedIn = false;
		loginTries++;

		StopLoginInputMode();

		// Read before the await so it reflects the keys held at click time; it is passed to the
		// update check.
		bool controlIsPressed = (ModifierKeys & Keys.Control) != 0;

		var loginResult = await webHelper.DoLogin24(sleClientcode.Text, authLoginResult.AccessToken); 

		// Success needs both a non-empty token and a positive user id. Anything else counts as a
		// failed attempt.
		if (!loginResult.token.IsNullOrWhiteSpace() && loginResult.us_id > 0)
			{
			lblClientCode.Visible = false;
			sleClientcode.Visible = false;
			lblSignIn.Visible = false;
			ctrlSignIn.Visible = false;
			psbLogin.Visible = false;

			// True means nothing was updated. False means new software was installed, and the form
			// clears the machine, logs off the web session and asks for a restart.
			bool isNotUpdated = await webHelper.CheckClientWebUpdate(sleClientcode.Text, loginResult.version, authLoginResult.AccessToken, loginResult.token, controlIsPressed);

			IRegelneefDataWebSettings webSettings = SoltaZa.AppRoot.Get<IRegelneefDataWebSettings>();
			webSettings.Token = loginResult.token;
			// For example, website "site" gives "site/api/regelneef".
			webSettings.Url = Url.Combine(loginResult.website, "api", "regelneef");
			webSettings.AccessToken = authLoginResult.AccessToken;

			authService.SetRefreshToken(authLoginResult.RefreshToken);

			IUserRepo userRepo = SoltaZa.AppRoot.Get<IUserRepo>();
			var user = await userRepo.GetItem(loginResult.us_id);
			if (user != null)
				{
				await AppClass.Instance.UserSet_Initialise(user.us_id);
				}

			// The client code is saved only after the server accepted the login.
			iniFile.WriteString("Settings", "Clientcode", sleClientcode.Text);

			if (isNotUpdated)
				{
				loggedIn = true;
				}
			else
				{
				await userRepo.UpdateMachine(loginResult.us_id, string.Empty);
				await userRepo.UserLogOffSessionWeb();

				ShowMessage(RegelneefStrings.FormLogin_SoftwareBijgewerktStartOpnieuw, "");
				Close();
				return;
				}
			}

		if (loggedIn)
			{
			IsSuccess = true;
			Close();
			}
		else if (loginTries >= 3)
			{
			ShowMessage(RegelneefStrings.FormLogin_DriePogingenGedaan, "");
			Close();
			}
		else
			{
			StartLoginInputMode();
			CheckLoginControls(null, null);
			// Reason 1, combined with the helper's CloseExistingLogin flag, retries at once, and
			// the retry counts as another attempt.
			if (loginResult.reason == 1)
				if (webHelper.CloseExistingLogin)
					psbLogin.PerformClick();
			}
		}

	private void psbCancel_Click(object? sender, EventArgs e)
		{
		Close();
		}

	/// <summary>
	/// A hidden client code box does not block the button, so before StartLoginInputMode only the
	/// sign-in status decides.
	/// </summary>
	void CheckLoginControls(object? sender, EventArgs? e)
		{
		bool isOK = true;

		if (sleClientcode.Visible && sleClientcode.Text.IsNullOrWhiteSpace())
			isOK = false;

		if (isOK)
			if (ctrlSignIn.AuthStatus != AuthStatus.LoggedIn)
				isOK = false;

		psbLogin.Enabled = isOK;
		}

	private void lblUsername_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		// Double-clicking the sign-in label opens the ini file.
		WelveVio.OF.LaunchFile(iniPath);
		}

	#region voor login helper

	/// <summary>
	/// A blank caption falls back to the form Text.
	/// </summary>
	public void ShowMessage(string msg, string? caption)
		{
		if (caption.IsNullOrWhiteSpace())
			caption = Text;
		MessageBox.Show(this, msg, caption);
		}

	public bool ShowYesNoMessage(string msg, string? caption)
		{
		if (caption.IsNullOrWhiteSpace())
			caption = Text;
		DialogResult dr = MessageBox.Show(this, msg, caption, MessageBoxButtons.YesNo);
		return dr == DialogResult.Yes;
		}

	#endregion

	/// <summary>
	/// Toggles between "NL" and "EN" and saves the tag. The constructor compares it to "en"
	/// ignoring case, so a saved "EN" restores English.
	/// </summary>
	private void psbLang_Click(object sender, EventArgs e)
		{
		if (waitingForLoginAutoStart)
			waitingForLoginAutoStart = false;

		if (psbLang.Tag.ToString() == "NL")
			SetLanguageButton("EN");
		else
			SetLanguageButton("NL");

		SetApplicationLanguage(psbLang.Tag.ToString());

		Regelneef.Properties.Settings.Default.Language = psbLang.Tag.ToString();
		Regelneef.Properties.Settings.Default.Save();
		}

	void SetLanguageButton(string tag)
		{
		if (tag == "EN")
			{
			psbLang.Tag = "EN";
			psbLang.ImageOptions.SvgImage = Regelneef.Properties.Resources.flag_gb_svg;
			}
		else
			{
			psbLang.Tag = "NL";
			psbLang.ImageOptions.SvgImage = Regelneef.Properties.Resources.flag_nl_svg;
			}
		}

	/// <summary>
	/// English takes its number formats and date patterns from nl-NL, so only the UI texts change.
	/// The culture is set on the current thread only, while the DevExpress localizers are set
	/// globally.
	/// </summary>
	void SetApplicationLanguage(string languageTag)
		{
		string cultureCode = cultureCode_Nederlands;
		if (languageTag == "EN")
			cultureCode = cultureCode_Engels;

		var culture = new System.Globalization.CultureInfo(cultureCode);

		if (cultureCode == cultureCode_Engels)
			{
			System.Globalization.CultureInfo cultureNl = new System.Globalization.CultureInfo(cultureCode_Nederlands);
			culture.NumberFormat = cultureNl.NumberFormat;
			culture.DateTimeFormat.FullDateTimePattern = cultureNl.DateTimeFormat.FullDateTimePattern;
			culture.DateTimeFormat.LongDatePattern = cultureNl.DateTimeFormat.LongDatePattern;
			culture.DateTimeFormat.LongTimePattern = cultureNl.DateTimeFormat.LongTimePattern;
			culture.DateTimeFormat.MonthDayPattern = cultureNl.DateTimeFormat.MonthDayPattern;
			culture.DateTimeFormat.ShortDatePattern = cultureNl.DateTimeFormat.ShortDatePattern;
			culture.DateTimeFormat.ShortTimePattern = cultureNl.DateTimeFormat.ShortTimePattern;
			culture.DateTimeFormat.YearMonthPattern = cultureNl.DateTimeFormat.YearMonthPattern;
			culture.DateTimeFormat.CalendarWeekRule = cultureNl.DateTimeFormat.CalendarWeekRule;
			culture.DateTimeFormat.FirstDayOfWeek = cultureNl.DateTimeFormat.FirstDayOfWeek;
			}

		Thread.CurrentThread.CurrentCulture = culture;
		Thread.CurrentThread.CurrentUICulture = culture;

		if (cultureCode == cultureCode_Nederlands)
			{
			var localizer = new DutchLocalizer();
			DevExpress.XtraEditors.Controls.Localizer.Active = localizer;
			var localizer2 = new DutchGridLocalizer();
			DevExpress.XtraGrid.Localization.GridLocalizer.Active = localizer2;
			DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active = new DutchDocumentManagerLocalizer();
			mleHotInfo.Text = hotMessage_nl;
			}
		else if (cultureCode == cultureCode_Engels)
			{
			var localizer = new EnglishLocalizer();
			DevExpress.XtraEditors.Controls.Localizer.Active = localizer;
			var localizer2 = new DevExpress.XtraGrid.Localization.GridLocalizer();
			DevExpress.XtraGrid.Localization.GridLocalizer.Active = localizer2;
			DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.Active = new DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer();
			mleHotInfo.Text = hotMessage_en;
			}

		SetLanguageControls();
		}

	void SetLanguageControls()
		{
		lblClientCode.Text = RegelneefStrings.FormLogin_Bedrijfscode;
		lblSignIn.Text = SoltaZa.SoltaZaStrings.Aanmelding;
		ctrlSignIn.SetToolTips();
		psbLogin.Text = RegelneefStrings.FormLogin_Inloggen;
		psbCancel.Text = SoltaZa.SoltaZaStrings.Sluiten;

		// Clears status text left from the previous language.
		statusBarPanelLeft.Text = "";
		}

	#region interface

	public void SetStatusTextLeft(string msg)
		{
		statusBarPanelLeft.Text = msg;
		}

	public void SetStatusTextRight(string msg)
		{
		statusBarPanelRight.Text = msg;
		}


	#endregion

	/// <summary>
	/// {0} becomes "nl" or "en". HotMessageTestLocation in the ini replaces the base location.
	/// English is fetched only when the Dutch text is non-empty. Any failure is swallowed, keeping
	/// whatever text was already downloaded.
	/// </summary>
	async Task CheckHotMessage()
		{
		string fileName = "regelneef_login_hotmessage_{0}.txt";

		string urlBase = "https://storage.example/public/" + fileName;
		string customLocation = iniFile.ReadString("Settings", "HotMessageTestLocation");
		if (customLocation.IsNotNullOrWhiteSpace())
			urlBase = Path.Combine(customLocation, fileName);
		string urlNl = string.Format(urlBase, "nl");
		string urlEn = string.Format(urlBase, cultureCode_Engels);

		try
			{
			using (var client = new System.Net.WebClient())
				{
				client.Encoding = System.Text.Encoding.UTF8;
				hotMessage_nl = await client.DownloadStringTaskAsync(new Uri(urlNl));
				if (hotMessage_nl.IsNotNullOrWhiteSpace())
					hotMessage_en = await client.DownloadStringTaskAsync(new Uri(urlEn));
				}
			}
		catch (Exception) { }
		}

	private void ctrlSignIn_AuthStatusChanged(object? sender, EventArgs e)
		{
		CheckLoginControls(null, null);
		}

	/// <summary>
	/// Moving focus off the login button cancels the pending automatic click.
	/// </summary>
	private void psbLogin_Leave(object? sender, EventArgs e)
		{
		if (waitingForLoginAutoStart)
			waitingForLoginAutoStart = false;
		}
	}
