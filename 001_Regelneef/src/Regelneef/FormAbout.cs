/*
 * An about dialog that builds its DevExpress controls, styles a grid as a plain two-column
 * name/value list and fills it when the form is about to show. The OurBeforeShow handler hides the
 * development link outside a developer PC, then awaits GetAboutList, which reads the user level
 * from a repository, licence flags, paths, the SignalR hub status and the service URL into
 * AboutListItem rows. The close button goes through the base form's Cancel. The development link
 * opens a test form. The email link starts the mail client.
 */
using DevExpress.XtraEditors;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormAbout : FormAppBase2
    {
        private LabelControl label1;
        private LabelControl lblNaw;
        private OurButton psbClose;
        private HyperlinkLabelControl lnkDevelopment;
        private OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private LabelControl label2;
        private HyperlinkLabelControl lnkEmail;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose depends on the null-conditional call.
        /// </summary>
        private IContainer components = null;

        #region --------------- Constructor ---------------
        /// <summary>
        ///     . Constructie
        /// </summary>
        public FormAbout()
        {
            InitializeComponent();
            // The shared grid defaults come first so the settings after them win: no row
            // indicator, no headers, and no highlighting of the focused cell, row or selection.
            // The grid then reads as a static list.
            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsView.ShowIndicator = false;
            grvMain.OptionsView.ShowColumnHeaders = false;
            grvMain.OptionsSelection.InvertSelection = true;
            grvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            grvMain.OptionsSelection.EnableAppearanceFocusedRow = false;
            grvMain.OptionsSelection.EnableAppearanceHideSelection = false;
        }
        #endregion

        #region DISPOSE
        /// <summary>
        ///     . Resources opruimen
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region INITIALIZEDESIGNER
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAbout));
            lnkDevelopment = new HyperlinkLabelControl();
            lblNaw = new LabelControl();
            psbClose = new OurButton();
            label1 = new LabelControl();
            grdMain = new OurXtraGrid();
            grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new LabelControl();
            lnkEmail = new HyperlinkLabelControl();
            ((ISupportInitialize)psbClose).BeginInit();
            ((ISupportInitialize)grdMain).BeginInit();
            ((ISupportInitialize)grvMain).BeginInit();
            SuspendLayout();
            // 
            // lnkDevelopment
            // 
            resources.ApplyResources(lnkDevelopment, "lnkDevelopment");
            lnkDevelopment.Name = "lnkDevelopment";
            lnkDevelopment.TabStop = true;
            lnkDevelopment.Click += lnkDevelopment_LinkClicked;
            // 
            // lblNaw
            // 
            resources.ApplyResources(lblNaw, "lblNaw");
            lblNaw.Name = "lblNaw";
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // label1
            // 
            label1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("label1.Appearance.Font")));
            label1.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Appearance.Options.UseFont = true;
            label1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grvMain});
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colName,
            colValue});
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ShowColumnHeaders = false;
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colName.OptionsColumn.FixedWidth = true;
            colName.OptionsFilter.AllowFilter = false;
            // 
            // colValue
            // 
            resources.ApplyResources(colValue, "colValue");
            colValue.FieldName = "Value";
            colValue.Name = "colValue";
            colValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colValue.OptionsFilter.AllowFilter = false;
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // lnkEmail
            // 
            resources.ApplyResources(lnkEmail, "lnkEmail");
            lnkEmail.Name = "lnkEmail";
            lnkEmail.Click += lnkEmail_Click;
            // 
            // FormAbout
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(lnkEmail);
            Controls.Add(label2);
            Controls.Add(grdMain);
            Controls.Add(lnkDevelopment);
            Controls.Add(lblNaw);
            Controls.Add(psbClose);
            Controls.Add(label1);
            Name = "FormAbout";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)psbClose).EndInit();
            ((ISupportInitialize)grdMain).EndInit();
            ((ISupportInitialize)grvMain).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion INITIALIZEDESIGNER

        #region ------------- Events en Procedures ----------------
        /// <summary>
        ///     . Voor weergave.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The link stays visible only when running on a developer PC, and it is hidden before
            // the form is shown.
            if (!AppClass.Instance.RunningOnDevPC)
                lnkDevelopment.Visible = false;
            // The grid is bound once, after the whole list is built. Rows appear in the order
            // GetAboutList adds them.
            grdMain.DataSource = await GetAboutList();
        }

        /// <summary>
        ///     ControlEvent OnClick
        /// </summary>
        private async void psbClose_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private void lnkDevelopment_LinkClicked(object sender, EventArgs e)
        {
            // The test form opens modeless and is not owned by this dialog. It is targeted at the
            // application shell and this form's current screen.
            var newForm = new FormTest();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Show();
        }
        #endregion ------- Events en Procedures ------

        /// <summary>
        /// Rows are added in a fixed order: rights, version, read-only (only for a read-only
        /// licence), user count, program location, run location, SMS module, sign module, SignalR
        /// status, and service. The last appears only for customer codes with a dash at the second
        /// position. Two awaits happen on the way: the user-level lookup and LicSign.
        /// </summary>
        private async Task<List<AboutListItem>> GetAboutList()
        {
            var list = new List<AboutListItem>();
            {
                var itemName = RegelneefStrings.FormAbout_Rechten;
                {
                    var itemValue = "";
                    var repoUserLevel = SoltaZa.AppRoot.Get<RegelneefShared.IUserLevelRepo>();
                    var userLevel = await repoUserLevel.GetItem(AppClass.Instance.UserLevelId);
                    // If no user level is found, the rights row is still added with an empty
                    // value.
                    if (userLevel != null)
                        itemValue = userLevel.ul_oms;
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            {
                var itemName = RegelneefStrings.FormAbout_Versie;
                {
                    // Version and executable file timestamp are joined by three spaces. For
                    // example, version 2.1 gives "2.1   " followed by the timestamp text.
                    var itemValue = AppClass.Instance.AppVersion + "   " + SoltaZa.FileUtils.GetFileDateTimestamp(Application.ExecutablePath);
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            if (AppClass.Instance.LicReadOnly)
            {
                var itemName = SoltaZa.SoltaZaStrings.Alleenlezen;
                var itemValue = SoltaZa.SoltaZaStrings.Ja;
                list.Add(new AboutListItem(itemName, itemValue));
            }
            {
                var itemName = RegelneefStrings.FormAbout_GebruikersAantal;
                {
                    var itemValue = AppClass.Instance.LicUsers.ToString();
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            {
                var itemName = RegelneefStrings.FormAbout_Programmalocatie;
                {
                    var itemValue = AppClass.Instance.AppPath;
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            {
                var itemName = RegelneefStrings.FormAbout_Uitvoerlocatie;
                {
                    // This is the folder of the running assembly, taken from its location, and it
                    // is listed beside AppPath so the two can be compared.
                    var itemValue = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            {
                var itemName = RegelneefStrings.FormAbout_ModuleSMS;
                {
                    var itemValue = AppClass.Instance.LicSms ? SoltaZa.SoltaZaStrings.Ja : SoltaZa.SoltaZaStrings.Nee;
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            {
                var itemName = RegelneefStrings.FormAbout_ModuleSign;
                {
                    var itemValue = await AppClass.Instance.LicSign() ? SoltaZa.SoltaZaStrings.Ja : SoltaZa.SoltaZaStrings.Nee;
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            // If no hub is registered, hub is null, the status value becomes null and the row
            // shows an empty value.
            var hub = SoltaZa.AppRoot.Get<IHubHandler>();
            {
                var itemName = "SignalR status";
                {
                    var itemValue = hub?.ConnectionStatus;
                    list.Add(new AboutListItem(itemName, itemValue));
                }
            }
            // Index 1 is the second character. For example, the code "A-100" yields "-" and adds
            // the service row, while "AB100" does not.
            if (AppClass.Instance.KlantCode.SubStringSafe(1, 1).Equals("-"))
            {
                list.Add(new AboutListItem("Service", AppClass.Instance.ServiceUrl));
            }

            return list;
        }

        private void lnkEmail_Click(object sender, EventArgs e)
        {
            // Hands the mailto URI to the shell, which opens the default mail client with the
            // subject prefilled.
            Process.Start("mailto:support@helpdesk.example?subject=Regelneef");
        }
    }

    /// <summary>
    /// The grid binds to these properties by the column FieldNames "Name" and "Value", so renaming
    /// either property breaks the binding.
    /// </summary>
    class AboutListItem
    {
        public AboutListItem(string name, string value)

        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }
}
