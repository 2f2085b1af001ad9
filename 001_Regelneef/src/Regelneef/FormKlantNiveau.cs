/*
 * Lists KlantNiveauModel records in a grid and opens FormKlantNiveauEdit to add, view or change
 * one, or deletes the focused record after a confirmation prompt. BeforeShow binds the grid to
 * mainList once. Every later load goes through GetData, which fetches a new list from
 * IKlantNiveauRepo and hands it to the grid together with mainList. Reloads are triggered by the
 * chbInclusiefSlapend checkbox and by the grid's OurDataRefresh event, which the grid is
 * registered for under the "KLANTNIVEAU" key; a successful delete sends that key itself. Whether
 * this is a select form, and the user's permission item, decide the title and which buttons stay
 * visible.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormKlantNiveau : FormAppBase2
    {
        /// <summary>
        /// Bound as the grid's data source in BeforeShow; later loads are passed to
        /// RefreshFromNewList alongside this list rather than replacing the data source.
        /// </summary>
        private List<KlantNiveauModel> mainList;
        private IKlantNiveauRepo repo;
        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colkn_code;
        private OurCheckBox chbInclusiefSlapend;
        private System.ComponentModel.IContainer components = null;

        public FormKlantNiveau()
        {    
            InitializeComponent();

            mainList = new List<KlantNiveauModel>();
            repo = AppRoot.Get<IKlantNiveauRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            // The permission key set here is the same one FormKlantNiveauEdit uses, so both forms
            // read the same rights.
            GridViewForSelection = grvMain;
            UserPermString = "FORMKLANTNIVEAU";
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

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantNiveau));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkn_code = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colkn_code});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colkn_code, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkn_code
            // 
            resources.ApplyResources(this.colkn_code, "colkn_code");
            this.colkn_code.FieldName = "kn_code";
            this.colkn_code.Name = "colkn_code";
            this.colkn_code.OptionsFilter.AllowFilter = false;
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
            // FormKlantNiveau
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbInclusiefSlapend);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormKlantNiveau";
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
        #endregion

        #region Event handlers
        /// <summary>
        /// The data source is set to the still-empty mainList before the first await, so the grid
        /// is already bound when GetData fills it.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("KLANTNIVEAU");
            grdMain.DataSource = mainList;

            await GetData();

            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Klantniveau);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Klantniveaus);
                psbSelect.Visible = false;
            }

            // Each button is hidden on its own missing right; with View set, the edit button stays
            // but reads Raadplegen, and FormKlantNiveauEdit then opens the record read-only.
            if (!this.UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }
            if (!this.UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }
            if (!this.UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            if (this.UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        /// <summary>
        /// The checkbox is read at call time, so a reload after it changes passes the new value as
        /// InclSlapend.
        /// </summary>
        private async Task GetData()
        {
            KlantNiveauRepoGetListCriteria crit = new KlantNiveauRepoGetListCriteria();
            crit.InclSlapend = chbInclusiefSlapend.Checked;
            var newList = await repo.GetList(crit);

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormKlantNiveauEdit frm;

            frm = new FormKlantNiveauEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen); 
            // -1 makes FormKlantNiveauEdit start a new model, because it only loads from the
            // repository when MainId is greater than 0.
            frm.MainId = -1;  // For adding
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The right is checked again here because the grid's OurChoose event also calls this
            // handler, even when the edit button is hidden; nothing opens if no row is focused.
            if (this.UserPermItem.ViewOrEdit)
            {
                KlantNiveauModel model = grdMain.GetFocusedObject(grvMain) as KlantNiveauModel;
                if (model != null)
                {
                    FormKlantNiveauEdit frm;

                    frm = new FormKlantNiveauEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    frm.MainId = model.kn_id; // assign
                    frm.Show();
                }
            }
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
            KlantNiveauModel model = grdMain.GetFocusedObject(grvMain) as KlantNiveauModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormKlantNiveau_RecordVerwDoorgaan, false))
                {
                    // The list is not changed locally. Sending the key that BeforeShow registered
                    // the grid for is what reloads it. When the repository returns false, only an
                    // info message is shown.
                    if (await repo.Delete(model.kn_id))
                        MessengerHelper.SendOurRefreshMessage("KLANTNIVEAU");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }


        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
        #endregion

        /// <summary>
        /// Reloads at once so the grid matches the new InclSlapend criterion.
        /// </summary>
        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }

    }
}
