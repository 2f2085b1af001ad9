/*
 * Lists LoonCompModel records in a grid and lets the user open, create, delete or select them.
 * BeforeShow binds the grid to mainList, registers for the "LOONCOMP" refresh message, loads the
 * data and adjusts the title and buttons to select mode and permissions. GetData refetches with
 * the InclSlapend criterion taken from the checkbox and merges the result into the same mainList,
 * so the grid binding stays in place. A successful delete broadcasts the refresh message, which
 * returns through OurDataRefresh and reloads the list; toggling the checkbox reloads directly.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormLoonComp : FormAppBase2
    {
        /// <summary>
        /// Bound once as the grid's DataSource; GetData updates it in place rather than replacing
        /// it.
        /// </summary>
        private List<LoonCompModel> mainList;
        private ILoonCompRepo repo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn collc_oms;
        private DevExpress.XtraGrid.Columns.GridColumn collc_code;
        private DevExpress.XtraGrid.Columns.GridColumn collc_loonbedrag;
        private DevExpress.XtraGrid.Columns.GridColumn collc_factbedrag;
        private DevExpress.XtraGrid.Columns.GridColumn collc_eenheidoms;
        private DevExpress.XtraGrid.Columns.GridColumn collp_code;
        private WelveVio.OurCheckBox chbInclusiefSlapend;
        private System.ComponentModel.IContainer components = null;

        public FormLoonComp()
            : base()
        {
            InitializeComponent();

            mainList = new List<LoonCompModel>();
            repo = AppRoot.Get<ILoonCompRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = grvMain;

            this.UserPermString = "LOONCOMP";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoonComp));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.collc_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collc_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collc_loonbedrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collc_factbedrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collc_eenheidoms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collp_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.collc_oms,
            this.collc_code,
            this.collc_loonbedrag,
            this.collc_factbedrag,
            this.collc_eenheidoms,
            this.collp_code});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // collc_oms
            // 
            resources.ApplyResources(this.collc_oms, "collc_oms");
            this.collc_oms.FieldName = "lc_oms";
            this.collc_oms.Name = "collc_oms";
            this.collc_oms.OptionsFilter.AllowFilter = false;
            // 
            // collc_code
            // 
            resources.ApplyResources(this.collc_code, "collc_code");
            this.collc_code.FieldName = "lc_code";
            this.collc_code.Name = "collc_code";
            this.collc_code.OptionsFilter.AllowFilter = false;
            // 
            // collc_loonbedrag
            // 
            this.collc_loonbedrag.AppearanceHeader.Options.UseTextOptions = true;
            this.collc_loonbedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.collc_loonbedrag, "collc_loonbedrag");
            this.collc_loonbedrag.FieldName = "lc_loonbedrag";
            this.collc_loonbedrag.Name = "collc_loonbedrag";
            this.collc_loonbedrag.OptionsFilter.AllowFilter = false;
            // 
            // collc_factbedrag
            // 
            this.collc_factbedrag.AppearanceHeader.Options.UseTextOptions = true;
            this.collc_factbedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.collc_factbedrag, "collc_factbedrag");
            this.collc_factbedrag.FieldName = "lc_factbedrag";
            this.collc_factbedrag.Name = "collc_factbedrag";
            this.collc_factbedrag.OptionsFilter.AllowFilter = false;
            // 
            // collc_eenheidoms
            // 
            resources.ApplyResources(this.collc_eenheidoms, "collc_eenheidoms");
            this.collc_eenheidoms.FieldName = "lc_eenheidoms";
            this.collc_eenheidoms.Name = "collc_eenheidoms";
            this.collc_eenheidoms.OptionsFilter.AllowFilter = false;
            // 
            // collp_code
            // 
            resources.ApplyResources(this.collp_code, "collp_code");
            this.collp_code.FieldName = "lp_oms";
            this.collp_code.Name = "collp_code";
            this.collp_code.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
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
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            this.chbInclusiefSlapend.CheckedChanged += new System.EventHandler(this.chbInclusiefSlapend_CheckedChanged);
            // 
            // FormLoonComp
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbInclusiefSlapend);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormLoonComp";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Registering before the first load means any later "LOONCOMP" broadcast, including
            // the one this form sends after a delete, raises OurDataRefresh and reloads the grid.
            this.grdMain.RegisterForRefreshMessage("LOONCOMP");
            this.grdMain.DataSource = this.mainList;
            await GetData();
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Looncomponent);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Looncomponenten);
                this.psbSelect.Visible = false;
            }
            // Buttons are hidden per missing permission; a user with View keeps the Edit button,
            // but it is relabelled Raadplegen.
            if (UserPermItem.Delete == false)
            {
                this.psbDelete.Visible = false;
            }
            if (UserPermItem.Insert == false)
            {
                this.psbNew.Visible = false;
            }

            if (UserPermItem.ViewOrEdit == false)
            {
                this.psbEdit.Visible = false;
            }
            if (UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            LoonCompRepoGetListCriteria crit = new LoonCompRepoGetListCriteria();
            crit.InclSlapend = this.chbInclusiefSlapend.Checked == true;
            var newList = await this.repo.GetList(crit);
            // RefreshFromNewList receives both the current and the fetched list, so changes land
            // in the bound mainList without rebinding the grid.
            this.grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {

            FormLoonCompEdit frm = new FormLoonCompEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // New records get MainId -1, while edits pass the focused row's lc_id.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // This handler is also wired to the grid's OurChoose event, so the permission check
            // still applies when the Edit button is hidden.
            if (UserPermItem.ViewOrEdit == false)
            {
                return;
            }

            // With no focused row, or a focused object that is not a LoonCompModel, nothing opens.
            LoonCompModel model = grdMain.GetFocusedObject(grvMain) as LoonCompModel;
            if (model == null)
            {
                return;
            }

            FormLoonCompEdit frm = new FormLoonCompEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            frm.MainId = model.lc_id;
            frm.Show();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            LoonCompModel model = grdMain.GetFocusedObject(grvMain) as LoonCompModel;
            if (model == null)
            {
                return;
            }

            // Only a confirmed delete reaches the repository. Success broadcasts "LOONCOMP" so
            // grids registered for it, this one included, reload; a false result only shows a
            // failure notice and leaves the list unchanged.
            if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormLoonComp_RecordVerwDoorgaan, false) == true)
            {
                if (await this.repo.Delete(model.lc_id) == true)
                {
                    MessengerHelper.SendOurRefreshMessage("LOONCOMP");
                }
                else
                {
                    AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        /// <summary>
        /// Reached through the "LOONCOMP" refresh message registered in BeforeShow.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Toggling the checkbox refetches at once with the new InclSlapend value.
        /// </summary>
        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
