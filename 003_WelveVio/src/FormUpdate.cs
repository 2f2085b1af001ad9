/*
 * Lets a user check an XML update description at a URL, download the matching executable and store
 * it in the database. psbCheck_Click reads the first row of the XML and checks the file name and
 * application name. It compares versions and, when it offers an update, shows the download
 * controls and locks the URL. psbDownload_Click then runs DownLoad, which fetches the .exe into
 * the temp path, writes it into the updates table through UpdateFileToBlob and posts a
 * notification. The check must succeed first because it sets UpdateFileName, which the download
 * and storage steps rely on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using SoltaZa;

namespace WelveVio
{
    public class FormUpdate : FormBase
    {
        /// <summary>
        /// Bare file name from the XML's filename column, set by a successful check; DownLoad joins
        /// it to the temp path to form the final file path.
        /// </summary>
        private string updateFileName;
        private OurButton psbCheck;
        private LabelControl txtCheckResult;
        private OurButton psbDownload;
        private LabelControl txtDownloadResult;
        private LabelControl txtDownloadInfo;
        private OurButton psbClose;
        private LabelControl lblCheck;
        private OurTextEdit sleUrl;
        private LabelControl txtTestUpdateCode;
        private ProgressBarControl progressBarControl;
        private ToolTip toolTip;
        private IContainer components;
        /// <summary>
        /// Set by UpdateFileToBlob only after the database write succeeds, so it stays empty if
        /// storing failed; it goes into the notification subject.
        /// </summary>
        private string downloadedVersion = "";

        public FormUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The download button, its size text and the progress bar start hidden and are shown by
        /// the check handler. The close button is wired to psbDelete_Click, and KeyDown on the URL
        /// box lets Enter trigger the check.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            psbClose = new OurButton();
            psbCheck = new OurButton();
            txtCheckResult = new LabelControl();
            psbDownload = new OurButton();
            txtDownloadResult = new LabelControl();
            lblCheck = new LabelControl();
            txtDownloadInfo = new LabelControl();
            sleUrl = new OurTextEdit();
            txtTestUpdateCode = new LabelControl();
            progressBarControl = new ProgressBarControl();
            toolTip = new ToolTip(components);
            ((ISupportInitialize)MainDataSet).BeginInit();
            ((ISupportInitialize)psbClose).BeginInit();
            ((ISupportInitialize)psbCheck).BeginInit();
            ((ISupportInitialize)psbDownload).BeginInit();
            ((ISupportInitialize)sleUrl).BeginInit();
            ((ISupportInitialize)sleUrl.Properties).BeginInit();
            ((ISupportInitialize)progressBarControl.Properties).BeginInit();
            SuspendLayout();
            // 
            // psbClose
            // 
            psbClose.Location = new Point(420, 240);
            psbClose.Name = "psbClose";
            psbClose.Size = new Size(82, 22);
            psbClose.TabIndex = 3;
            psbClose.Text = "&Sluiten";
            psbClose.Click += psbDelete_Click;
            // 
            // psbCheck
            // 
            psbCheck.Location = new Point(20, 40);
            psbCheck.Name = "psbCheck";
            psbCheck.Size = new Size(84, 22);
            psbCheck.TabIndex = 1;
            psbCheck.Text = "&Controleren";
            psbCheck.Click += psbCheck_Click;
            // 
            // txtCheckResult
            // 
            txtCheckResult.Appearance.ForeColor = Color.DarkBlue;
            txtCheckResult.Appearance.Options.UseForeColor = true;
            txtCheckResult.Location = new Point(20, 72);
            txtCheckResult.Name = "txtCheckResult";
            txtCheckResult.Size = new Size(0, 13);
            txtCheckResult.TabIndex = 2;
            // 
            // psbDownload
            // 
            psbDownload.Location = new Point(20, 108);
            psbDownload.Name = "psbDownload";
            psbDownload.Size = new Size(84, 22);
            psbDownload.TabIndex = 2;
            psbDownload.Text = "&Downloaden";
            psbDownload.Visible = false;
            psbDownload.Click += psbDownload_Click;
            // 
            // txtDownloadResult
            // 
            txtDownloadResult.Appearance.ForeColor = Color.DarkBlue;
            txtDownloadResult.Appearance.Options.UseForeColor = true;
            txtDownloadResult.Location = new Point(20, 136);
            txtDownloadResult.Name = "txtDownloadResult";
            txtDownloadResult.Size = new Size(0, 13);
            txtDownloadResult.TabIndex = 4;
            // 
            // lblCheck
            // 
            lblCheck.Location = new Point(112, 44);
            lblCheck.Name = "lblCheck";
            lblCheck.Size = new Size(251, 13);
            lblCheck.TabIndex = 5;
            lblCheck.Text = "Controleer of er een nieuwere versie beschikbaar is.";
            // 
            // txtDownloadInfo
            // 
            txtDownloadInfo.Location = new Point(112, 112);
            txtDownloadInfo.Name = "txtDownloadInfo";
            txtDownloadInfo.Size = new Size(174, 13);
            txtDownloadInfo.TabIndex = 6;
            txtDownloadInfo.Text = "De update ({0} MB) nu downloaden.";
            txtDownloadInfo.Visible = false;
            // 
            // sleUrl
            // 
            sleUrl.BindByName = true;
            sleUrl.Location = new Point(84, 12);
            sleUrl.Name = "sleUrl";
            sleUrl.Properties.AutoHeight = false;
            sleUrl.Size = new Size(416, 20);
            sleUrl.TabIndex = 0;
            sleUrl.KeyDown += sleUrl_KeyDown;
            // 
            // txtTestUpdateCode
            // 
            txtTestUpdateCode.Location = new Point(16, 16);
            txtTestUpdateCode.Name = "txtTestUpdateCode";
            txtTestUpdateCode.Size = new Size(57, 13);
            txtTestUpdateCode.TabIndex = 8;
            txtTestUpdateCode.Text = "Update URL";
            // 
            // progressBarControl
            // 
            progressBarControl.Location = new Point(20, 160);
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            progressBarControl.Size = new Size(208, 20);
            progressBarControl.TabIndex = 9;
            progressBarControl.Visible = false;
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 50;
            toolTip.ReshowDelay = 100;
            // 
            // FormUpdate
            // 
            ClientSize = new Size(512, 273);
            Controls.Add(progressBarControl);
            Controls.Add(txtTestUpdateCode);
            Controls.Add(sleUrl);
            Controls.Add(txtDownloadInfo);
            Controls.Add(lblCheck);
            Controls.Add(txtDownloadResult);
            Controls.Add(psbDownload);
            Controls.Add(txtCheckResult);
            Controls.Add(psbCheck);
            Controls.Add(psbClose);
            Location = new Point(0, 0);
            Name = "FormUpdate";
            Text = "Internet update";
            Load += FormUpdate_Load;
            ((ISupportInitialize)MainDataSet).EndInit();
            ((ISupportInitialize)psbClose).EndInit();
            ((ISupportInitialize)psbCheck).EndInit();
            ((ISupportInitialize)psbDownload).EndInit();
            ((ISupportInitialize)sleUrl.Properties).EndInit();
            ((ISupportInitialize)sleUrl).EndInit();
            ((ISupportInitialize)progressBarControl.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        /// <summary>
        /// Takes the icon of the application shell form, so FormAppShellInstance must be available
        /// when this form loads.
        /// </summary>
        private void FormUpdate_Load(object sender, EventArgs e)
        {
            Icon = LibClass.Instance.FormAppShellInstance.Icon;
            CenterAlmost(false);
        }

        private void psbDelete_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string UpdateFileName
        {
            get { return updateFileName; }
            set { updateFileName = value; }
        }

        /// <summary>
        /// Reads and writes the URL text box directly, so the check uses whatever the box holds at
        /// click time.
        /// </summary>
        public string Url
        {
            get { return sleUrl.Text; }
            set { sleUrl.Text = value; }
        }

        // Controleren
        private void psbCheck_Click(object sender, EventArgs e)
        {
            // Reset
            bool ok = true;
            // The download controls are hidden first so a failed or repeated check never leaves an
            // earlier offer on screen.
            psbDownload.Visible = false;
            txtDownloadResult.Visible = false;
            txtDownloadInfo.Visible = false;

            // Initialise
            string version = "0.0.0";
            // The version stays "0.0.0" and the application name stays empty when the XML yields
            // no row, which affects both later checks.
            string appName = "";
            int fileSize = 0;

            // Read xml file
            DataSet ds = new DataSet();
            try
            {
                using (new HourGlass())
                {
                    // The URL is read directly as an XML document with DTDs ignored. Any failure,
                    // such as a bad URL, no connection or malformed XML, lands in the catch below
                    // and stops all further steps.
                    var reader = new System.Xml.XmlTextReader(sleUrl.Text);
                    reader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                    ds.ReadXml(reader);
                }
            }
            catch (Exception)
            {
                OF.InfoBox(Text, "De update kan niet worden benaderd. Controleer of de URL correct is ingevuld en of er een internetverbinding actief is.");
                ok = false;
            }

            // Interpret dataset
            if (ok)
            {
                try
                {
                    // Only the first row of the first table is used. An empty document leaves
                    // appName empty, which then fails the application check below.
                    if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                    {
                        DataRow rw = ds.Tables[0].Rows[0];
                        // A missing column or a DBNull value makes the cast throw, and the catch
                        // reports it. The name must be a bare file name: "sub\x.exe" or "..\x.exe"
                        // differ from their own Path.GetFileName and are rejected, as are "." and
                        // "..". This keeps the later temp-path concatenation inside the temp
                        // folder.
                        string fileName = (string)rw["filename"];
                        if (fileName == null || Path.GetFileName(fileName) != fileName || fileName == "." || fileName == "..")
                        {
                            throw new InvalidDataException("Ongeldige bestandsnaam: " + fileName);
                        }
                        UpdateFileName = fileName;
                        version = (string)rw["fileversion"];
                        appName = ((string)rw["appname"]).ToUpper();
                        fileSize = OF.ConvertToInt32(rw["filesize"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    OF.InfoBox(Text, "De updategegevens konden niet volledig worden gelezen. Neem a.u.b. contact op met SysaLin.\n\nMelding: " + ex.Message);
                    ok = false;
                }
            }

            // Update for right app?
            if (ok)
            {
                // Both sides are uppercased, so the comparison ignores case; an XML that describes
                // another application is rejected here.
                if (!appName.Equals(LibClass.Instance.AppName.ToUpper()))
                {
                    string s = "De update URL is ongeldig; de update is voor een andere applicatie ('{0}').\nNeem a.u.b. contact op met SysaLin voor een correcte URL.";
                    s = string.Format(s, appName);
                    OF.InfoBox(Text, s);
                    ok = false;
                }
            }

            // Result
            if (ok)
            {
                // A version still at "0.0.0" produces no result text at all.
                if (version != "0.0.0")
                {
                    // Versions are compared as integers after the dots are removed, e.g. "2.1.4"
                    // becomes 214 and beats an installed "2.1.3" (213). Holding Ctrl while
                    // clicking skips the newer-version test and offers the update anyway.
                    int dbVersion = OF.ConvertToInt32(version.Replace(".", ""));
                    int myVersion = OF.ConvertToInt32(LibClass.Instance.AppVersion.Replace(".", ""));
                    if ((dbVersion <= myVersion) && ((ModifierKeys & Keys.Control) == 0))
                    {
                        txtCheckResult.Text = "Er is geen nieuwe update.";
                    }
                    else
                    {
                        string s = "Update {0} is beschikbaar.";
                        s = string.Format(s, version);
                        txtCheckResult.Text = s;

                        psbDownload.Visible = true;
                        txtDownloadResult.Visible = true;
                        // Converts bytes to decimal megabytes shown with one decimal, e.g.
                        // 12345678 bytes displays as 12.3.
                        float fileSizeMb = ((float)fileSize) / 1000000.0f;
                        // Fills the {0} placeholder in the label's design-time text.
                        txtDownloadInfo.Text = string.Format(txtDownloadInfo.Text, fileSizeMb.ToString("F1"));
                        txtDownloadInfo.Visible = true;

                        // Hiding the check button and locking the URL keeps the offered update
                        // tied to the URL from which the download derives its .exe address.
                        psbCheck.Visible = false;
                        lblCheck.Visible = false;
                        sleUrl.Properties.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// The download only starts after the user confirms the warning that other users will have
        /// to close the application.
        /// </summary>
        private async void psbDownload_Click(object sender, EventArgs e)
        {
            // Confirm
            if (OF.YesNoWarningBox("Downloaden", "Houdt er rekening mee dat eventuele andere gebruikers " + LibClass.Instance.AppName + " af zullen gaan moeten sluiten.\nDownload nu starten?", true))
            {
                await DownLoad();
            }
        }

        /// <summary>
        /// The file download call is not awaited and runs on the UI thread. The
        /// Application.DoEvents calls here and in the progress handler keep the form repainting
        /// during it. Storing and notifying each run only if the step before them succeeded.
        /// </summary>
        private async Task DownLoad()
        {
            string directory = LibClass.Instance.TempPath;
            bool ok = true;

            // Download file
            string url = "";
            using (new HourGlass())
            {
                txtDownloadResult.Text = "Bezig met downloaden...";
                txtDownloadResult.Refresh();
                progressBarControl.Visible = true;
                psbDownload.Visible = false;
                txtDownloadInfo.Visible = false;
                Application.DoEvents();
                // The executable URL is derived from the XML URL by lowercasing it and replacing
                // ".xml" with ".exe", e.g. a URL ending in Update.XML becomes one ending in
                // update.exe.
                url = sleUrl.Text.ToLower().Replace(".xml", ".exe");
                try
                {
                    string tempFileName = "TempUpdate.___";
                    // Earlier copies are deleted because File.Move throws when the destination
                    // already exists.
                    if (File.Exists(directory + UpdateFileName)) { File.Delete(directory + UpdateFileName); }
                    if (File.Exists(directory + tempFileName)) { File.Delete(directory + tempFileName); }

                    FileDownloader downloader = new FileDownloader();
                    // Set the proxy so that the app will work within a company network
                    IWebProxy proxy = WebRequest.DefaultWebProxy;
                    proxy.Credentials = CredentialCache.DefaultCredentials;
                    downloader.Proxy = proxy;
                    downloader.ProgressChanged += downloader_ProgressChanged;
                    // Downloading to a fixed temporary name and renaming afterwards means the
                    // final name only appears once the download call has returned.
                    downloader.Download(url, directory, tempFileName);
                    File.Move(directory + tempFileName, directory + UpdateFileName);
                    progressBarControl.Visible = false;
                }
                catch (Exception ex)
                {
                    OF.ErrorBox("Foutmelding", ex.Message);
                    ok = false;
                    progressBarControl.Visible = false;
                }
            }

            // Put into database
            if (ok)
            {
                using (new HourGlass())
                {
                    // Close is disabled while the database write runs; the finally block
                    // re-enables it whether the write succeeds or fails.
                    psbClose.Enabled = false;
                    Application.DoEvents();
                    txtDownloadResult.Text = "Bezig met opslaan van update in database...";
                    txtDownloadResult.Refresh();
                    try
                    {
                        UpdateFileToBlob(directory + UpdateFileName);
                    }
                    catch (Exception ex)
                    {
                        OF.ErrorBox(Text, "Het updatebestand kon niet in de database worden geplaatst.\nZorg dat andere gebruikers " + LibClass.Instance.AppName + " niet gebruiken op dit moment. \nWacht hierna een minuut of langer, en probeer het a.u.b. nogmaals.\n\nOriginele melding: " + ex.Message);
                        ok = false;
                        // After a failed write, the image column is cleared in every row of the
                        // updates table.
                        LibClass.Instance.SqlExecute("update updates set up_image = null");
                    }
                    finally
                    {
                        psbClose.Enabled = true;
                    }
                }

                // Message
                if (ok)
                {
                    // Notify
                    string subject = "Update opgehaald: " + LibClass.Instance.AppName + " " + downloadedVersion;
                    string body = "Oude versie: " + LibClass.Instance.AppVersion + "\r\n" +
                        "\r\n" +
                        "Instance: " + LibClass.Instance.ServerName + "\r\n" +
                        "Database: " + LibClass.Instance.DataBase + "\r\n" +
                        "SQL Server: " + OF.SqlServerVersion;
                    // Runs after UpdateFileToBlob so that downloadedVersion in the subject holds
                    // the version just stored.
                    await Notify(subject, body);
                    // Status message
                    string s = "De download is voltooid. U dient nu het volgende te doen:\r\n" +
                        "\r\n1. Laat eventuele andere gebruikers {0} nu afsluiten (niet herstarten!)." +
                        "\r\n2. Herstart dan {0} op deze PC en volg de eventuele update-instructies." +
                        "\r\n3. Wanneer uw loginscherm van {0} verschijnt is de update voltooid." +
                        "\r\n4. Andere gebruikers mogen dan ook {0} weer starten.";
                    txtDownloadResult.Text = string.Format(s, LibClass.Instance.AppName);
                }
                else
                {
                    txtDownloadResult.Text = "";
                }
            }
        }

        /// <summary>
        /// Posts the subject and body as JSON to a fixed notification endpoint. Any exception,
        /// including a network failure, is swallowed, so the download result is shown either way.
        /// The HTTP response status is not examined.
        /// </summary>
        public async Task Notify(string subject, string body)
        {
            HttpClient client = new HttpClient();

            string url = "https://services.example/api/general/tools/notify";

            GeneralNotifyModel data = new GeneralNotifyModel
            {
                Subject = subject,
                Body = body
            };

            try
            {
                var request = new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
                await client.PostAsync(url, request);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Moves the bar to the downloader's percentage and pumps messages so the bar repaints
        /// during the blocking download.
        /// </summary>
        private void downloader_ProgressChanged(object sender, DownloadEventArgs e)
        {
            progressBarControl.Position = e.PercentDone;
            Application.DoEvents();
        }

        /// <summary>
        /// Reads the whole file into memory, reads its file version, and writes both into the
        /// updates row with up_id 1. Exceptions propagate to DownLoad, which reports them.
        /// </summary>
        public void UpdateFileToBlob(string fileName)
        {
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            byte[] updateFileContent = br.ReadBytes((int)fs.Length);
            br.Close();
            fs.Close();
            string updateFileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName).FileVersion;
            if (updateFileVersion.Length > 5)
            {
                updateFileVersion = updateFileVersion.Substring(0, 5);
            }
            SqlCommand cmd = LibClass.Instance.SqlCmd("UPDATE updates SET up_image = @img, up_versie = @versie WHERE up_id = 1");
            SqlParameter parameter = cmd.Parameters.Add("@img", SqlDbType.Image, updateFileContent.Length);
            parameter.Value = updateFileContent;
            parameter = cmd.Parameters.Add("@versie", SqlDbType.VarChar, 5);
            parameter.Value = updateFileVersion;
            // Allows 1800 seconds, i.e. 30 minutes, for the upload of a large image.
            cmd.CommandTimeout = 1800;

            // The command's connection is opened here and closed in finally, whether or not the
            // update statement succeeds.
            cmd.Connection.Open();
            try
            {
                cmd.ExecuteNonQuery();
                downloadedVersion = updateFileVersion;
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// PerformClick runs the same handler as clicking the check button.
        /// </summary>
        private void sleUrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter klik?
            if (e.KeyCode == Keys.Return) { psbCheck.PerformClick(); }
        }
    }
}
