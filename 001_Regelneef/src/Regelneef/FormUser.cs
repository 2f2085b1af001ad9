/*
 * Shows a grid of users from the user repository, either as an overview with new, edit, delete and
 * log buttons plus a license count, or as a selection form with only the select button. BeforeShow
 * switches the mode, loads data through GetData, then hides buttons the permission item does not
 * allow. GetData builds criteria from the non-login checkbox and the optional id filter, rewrites
 * offline machine names, and merges the result into mainList, the grid's data source. After a
 * successful delete the "USER" refresh message is sent, a message the grid registers for; its
 * refresh event reloads through GetData.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormUser : FormAppBase2
    {
        /// <summary>
        /// Bound once as the grid's DataSource in BeforeShow; GetData hands it to
        /// RefreshFromNewList with each new result instead of rebinding the grid.
        /// </summary>
        List<UserModel> mainList;
        IUserRepo repo;
        /// <summary>
        /// The label's designer text, captured once and reused as the format string, so each reload
        /// formats from the original and not from already formatted text.
        /// </summary>
        string txtLicCountBase;

        /// <summary>
        /// When null the list is not restricted by id; otherwise it is copied into the criteria on
        /// every load.
        /// </summary>
        public List<int> UserIdFilterList { get; set; }
        /// <summary>
        /// Write-only; lets a caller lock the checkbox so the active-only filter stays as it is.
        /// </summary>
        public bool IncludeNonLoginsEnabled
        {
            set { chbIncludeNonLogins.Enabled = value; }
        }

        /// <summary>
        /// GridViewForSelection and UserPermString are set for the base form's selection and
        /// permission handling.
        /// </summary>
        public FormUser()
        {
            InitializeComponent();
            mainList = new List<UserModel>();
            repo = AppRoot.Get<IUserRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMUSERS";
        }

        //---------------------------------------------------------------------

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("USER");
            grdMain.DataSource = mainList;
            // Must precede the first GetData, which formats txtLicCountBase.
            txtLicCountBase = txtLicCount.Text;
            if (IsSelectForm)
            {
                Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Gebruiker);
                txtLicCount.Visible = false;
                colUs_login.Visible = false;
                psbEdit.Visible = false;
                psbNew.Visible = false;
                psbDelete.Visible = false;
                psbUserLog.Visible = false;
            }
            else
            {
                Text = SoltaZa.StringFactory.Overzicht(SoltaZaStrings.Gebruikers);
                psbSelect.Visible = false;
            }

            await GetData();

            if (!UserPermItem.Delete)
                psbDelete.Visible = false;
            if (!UserPermItem.Insert)
                psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit)
                psbEdit.Visible = false;
            // Runs after the mode switch, so buttons hidden for select mode stay hidden whatever
            // the permissions.
            if (UserPermItem.View)
                psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async Task GetData()
        {
            // The count is only fetched in overview mode, where the label is visible; argument 0
            // is AppClass.Instance.LicUsers, argument 1 the login count.
            if (!IsSelectForm)
            {
                int userCount = await repo.GetLoginCount();
                txtLicCount.Text = string.Format(txtLicCountBase, AppClass.Instance.LicUsers, userCount);
            }

            var crit = new UserRepoGetListCriteria();
            // An unchecked box sets AlleenActief to true.
            crit.AlleenActief = !chbIncludeNonLogins.Checked;
            if (UserIdFilterList != null)
                crit.UserIds = UserIdFilterList;

            var newList = await repo.GetList(crit);

            //hack: show offline users differently
            foreach (var item in newList.Where(m => m.us_machine.Contains("*")))
            {
                // Every asterisk is replaced, so "PC01*" is shown as "PC01 (offline)".
                item.us_machine = item.us_machine.Replace("*", " (offline)");
            }

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        //---------------------------------------------------------------------

        private void psbNew_Click(object sender, System.EventArgs e)
        {
            FormUserEdit newForm = new FormUserEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 is passed instead of an existing us_id, as psbEdit_Click does.
            newForm.MainId = -1;
            newForm.Show();
        }

        private void psbEdit_Click(object sender, System.EventArgs e)
        {
            // Also reached through the grid's OurChoose event, where the hidden button does not
            // block the call, so the permission is checked here.
            if (UserPermItem.ViewOrEdit)
            {
                UserModel focusedModel = grdMain.GetFocusedObject(grvMain) as UserModel;
                if (focusedModel != null)
                {
                    FormUserEdit newForm = new FormUserEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = focusedModel.us_id;
                    newForm.Show();
                }
            }
        }

        private void psbClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, System.EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, System.EventArgs e)
        {
            UserModel focusedModel = grdMain.GetFocusedObject(grvMain) as UserModel;
            if (focusedModel != null)
            {
                // Nothing is deleted unless confirmed; on failure an info message is shown and no
                // refresh is sent.
                if (OF.YesNoWarningBox(SoltaZa.StringFactory.Verwijderen(SoltaZaStrings.Gebruiker), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    if (await repo.Delete(focusedModel.us_id))
                        MessengerHelper.SendOurRefreshMessage("USER");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
        {
            await GetData();
        }

        private async void chbIncludeNonLogins_CheckedChanged(object sender, System.EventArgs e)
        {
            await GetData();
        }

        private async void psbUserLog_Click(object sender, System.EventArgs e)
        {
            UserModel focusedModel = grdMain.GetFocusedObject(grvMain) as UserModel;
            if (focusedModel != null)
            {
                // Built with empty strings and -1, then narrowed to the focused user by
                // AddUserFilter.
                FormUserLogReport newForm = new FormUserLogReport(string.Empty, -1, string.Empty, -1);
                newForm.AddUserFilter(focusedModel.us_id, focusedModel.us_naam);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await newForm.Show();
            }
        }

        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Marks login cells without an "@" in red, but only for active users: "abc" on an
            // active row is red, "a@b" or an inactive row keeps its default colour.
            if (e.Column == colUs_login)
            {
                if (e.CellValue != null)
                    if (!((string)e.CellValue).Contains("@"))
                    {
                        var model = grvMain.GetRow(e.RowHandle) as UserModel;
                        if (model != null)
                            if (model.us_actief)
                                e.Appearance.ForeColor = System.Drawing.Color.Red;
                    }
            }
        }

        //---------------------------------------------------------------------

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colUs_login;
        private GridColumn colUl_oms;
        private GridColumn col_Us_naam;
        private GridColumn colFi_naam;
        private OurCheckBox chbIncludeNonLogins;
        private DevExpress.XtraEditors.LabelControl txtLicCount;
        private GridColumn gridColumn1;
        private OurButton psbUserLog;
        private GridColumn colus_actief;
        /// <summary>
        /// Shows us_actief as one of two images from svgImageCollectionLogin instead of text.
        /// </summary>
        private RepositoryItemImageComboBox repositoryItemImageComboBoxLogin;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionLogin;

        /// <summary>
        /// The components container holds svgImageCollectionLogin, so it is disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also sorts by us_naam ascending, routes the grid's OurChoose to psbEdit_Click and
        /// OurSelect to psbSelect_Click, and hooks BeforeShow to OurBeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUser));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colUs_login = new GridColumn();
            this.colUl_oms = new GridColumn();
            this.col_Us_naam = new GridColumn();
            this.colFi_naam = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colus_actief = new GridColumn();
            this.repositoryItemImageComboBoxLogin = new RepositoryItemImageComboBox();
            this.svgImageCollectionLogin = new DevExpress.Utils.SvgImageCollection(this.components);
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
            this.chbIncludeNonLogins = new OurCheckBox();
            this.txtLicCount = new DevExpress.XtraEditors.LabelControl();
            this.psbUserLog = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncludeNonLogins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
            this.SuspendLayout();
            //
            // grdMain
            //
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryItemImageComboBoxLogin});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.grvMain});
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            //
            // grvMain
            //
            this.grvMain.Columns.AddRange(new GridColumn[] {
                this.colUs_login,
                this.colUl_oms,
                this.col_Us_naam,
                this.colFi_naam,
                this.gridColumn1,
                this.colus_actief});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(this.col_Us_naam, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvMain.RowCellStyle += new RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            //
            // colUs_login
            //
            resources.ApplyResources(this.colUs_login, "colUs_login");
            this.colUs_login.FieldName = "us_login";
            this.colUs_login.Name = "colUs_login";
            this.colUs_login.OptionsFilter.AllowFilter = false;
            //
            // colUl_oms
            //
            resources.ApplyResources(this.colUl_oms, "colUl_oms");
            this.colUl_oms.FieldName = "ul_oms";
            this.colUl_oms.Name = "colUl_oms";
            this.colUl_oms.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            //
            // col_Us_naam
            //
            resources.ApplyResources(this.col_Us_naam, "col_Us_naam");
            this.col_Us_naam.FieldName = "us_naam";
            this.col_Us_naam.Name = "col_Us_naam";
            this.col_Us_naam.OptionsFilter.AllowFilter = false;
            //
            // colFi_naam
            //
            resources.ApplyResources(this.colFi_naam, "colFi_naam");
            this.colFi_naam.FieldName = "fi_naam";
            this.colFi_naam.Name = "colFi_naam";
            this.colFi_naam.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            //
            // gridColumn1
            //
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "us_machine";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            //
            // colus_actief
            //
            this.colus_actief.AppearanceHeader.Options.UseTextOptions = true;
            this.colus_actief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colus_actief, "colus_actief");
            this.colus_actief.ColumnEdit = this.repositoryItemImageComboBoxLogin;
            this.colus_actief.FieldName = "us_actief";
            this.colus_actief.Name = "colus_actief";
            this.colus_actief.OptionsFilter.AllowFilter = false;
            //
            // repositoryItemImageComboBoxLogin
            //
            resources.ApplyResources(this.repositoryItemImageComboBoxLogin, "repositoryItemImageComboBoxLogin");
            this.repositoryItemImageComboBoxLogin.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBoxLogin.Buttons"))});
            this.repositoryItemImageComboBoxLogin.ContextImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.repositoryItemImageComboBoxLogin.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxLogin.Items"), resources.GetObject("repositoryItemImageComboBoxLogin.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBoxLogin.Items2")))),
                new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBoxLogin.Items3"), resources.GetObject("repositoryItemImageComboBoxLogin.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBoxLogin.Items5"))))});
            this.repositoryItemImageComboBoxLogin.Name = "repositoryItemImageComboBoxLogin";
            this.repositoryItemImageComboBoxLogin.SmallImages = this.svgImageCollectionLogin;
            //
            // svgImageCollectionLogin
            //
            this.svgImageCollectionLogin.Add("checkbox", "image://svgimages/content/checkbox.svg");
            this.svgImageCollectionLogin.Add("actions_forbid", "image://svgimages/icon builder/actions_forbid.svg");
            //
            // psbEdit
            //
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            //
            // psbNew
            //
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            //
            // psbDelete
            //
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            //
            // psbClose
            //
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            //
            // psbSelect
            //
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            //
            // chbIncludeNonLogins
            //
            this.chbIncludeNonLogins.BindByName = true;
            resources.ApplyResources(this.chbIncludeNonLogins, "chbIncludeNonLogins");
            this.chbIncludeNonLogins.Name = "chbIncludeNonLogins";
            this.chbIncludeNonLogins.Properties.Caption = resources.GetString("chbIncludeNonLogins.Properties.Caption");
            this.chbIncludeNonLogins.CheckedChanged += new System.EventHandler(this.chbIncludeNonLogins_CheckedChanged);
            //
            // txtLicCount
            //
            resources.ApplyResources(this.txtLicCount, "txtLicCount");
            this.txtLicCount.Name = "txtLicCount";
            //
            // psbUserLog
            //
            resources.ApplyResources(this.psbUserLog, "psbUserLog");
            this.psbUserLog.Name = "psbUserLog";
            this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
            //
            // FormUser
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbUserLog);
            this.Controls.Add(this.txtLicCount);
            this.Controls.Add(this.chbIncludeNonLogins);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormUser";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncludeNonLogins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
