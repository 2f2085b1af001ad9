/*
 * Shows the request descriptions in a grid sorted ascending on its one column, and lets the user
 * add, edit, delete or, in select mode, pick one. When the form is first shown it registers the
 * grid for the refresh key "AANVRAAGOMS", binds the grid to a list the form owns, loads rows from
 * the repository into that list, and then sets the title and button visibility from the mode and
 * the user's permissions. New and edit open a separate edit form. Delete asks for confirmation,
 * removes the row through the repository and, on success, sends a refresh message under the same
 * key. The grid's refresh event reloads the data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Regelneef;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Regelneef
{
    //
    // Summary:
    //     Basis voor (Open)Aanvraag Omschrijvingen scherm.
    //
    public class FormAanvraagOms : FormAppBase2
    {
        private IContainer components = null;

        /// <summary>
        /// This one list instance stays bound as the grid's DataSource, and GetData merges fetched
        /// rows into it instead of replacing it.
        /// </summary>
        private List<AanvraagOmsModel> mainList;

        private IAanvraagRepo repo;

        private GridView grvMain;

        private OurXtraGrid grdMain;

        private OurButton psbEdit;

        private OurButton psbNew;

        private OurButton psbDelete;

        private OurButton psbClose;

        private OurButton psbSelect;

        private GridColumn colAo_oms;

        public FormAanvraagOms() {
            InitializeComponent();


            mainList = new List<AanvraagOmsModel>();
            repo = AppRoot.Get<IAanvraagRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            base.GridViewForSelection = grvMain;         

            base.UserPermString = "FORMAANVRAAGOMS";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagOms));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAo_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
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
            this.colAo_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAo_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAo_oms
            // 
            resources.ApplyResources(this.colAo_oms, "colAo_oms");
            this.colAo_oms.FieldName = "ao_oms";
            this.colAo_oms.Name = "colAo_oms";
            this.colAo_oms.OptionsFilter.AllowFilter = false;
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
            // FormAanvraagOms
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormAanvraagOms";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The grid is bound before GetData runs, so the first load goes into the list the grid
        /// already shows.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e) {
            grdMain.RegisterForRefreshMessage("AANVRAAGOMS");
            
            this.grdMain.DataSource = this.mainList;

            await GetData();

            if (this.IsSelectForm) {
                this.Text = StringFactory
                    .Selecteren(SoltaZaStrings.AanvraagOmschrijving);
            }
            else {
                this.Text = StringFactory
                    .Overzicht(SoltaZaStrings.AanvraagOmschrijvingen);
                this.psbSelect.Visible = false;
            }

            // Each button is hidden on its own permission flag, so a user may see any mix of new,
            // edit and delete.
            if (!this.UserPermItem.Delete)
                this.psbDelete.Visible = false;
            if (!this.UserPermItem.Insert)
                this.psbNew.Visible = false;
            if (!this.UserPermItem.ViewOrEdit)
                this.psbEdit.Visible = false;
            // This check runs after the ViewOrEdit check, so a view-only user keeps the edit
            // button but sees it relabelled for consulting.
            if (this.UserPermItem.View)
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async Task GetData() {
            var newList = await repo.GetAanvraagOmsList();
            grdMain.RefreshFromNewList(grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e) {
            var newForm = new FormAanvraagOmsEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // Passing -1 instead of a row's ao_id opens the edit form for a new record.
            newForm.MainId = -1;
            newForm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e) {
            // The grid's choose event also lands here, so this check applies even when the button
            // itself is hidden.
            if (!UserPermItem.ViewOrEdit)
                return;

            // This yields null when no row is focused or the focused object is not an
            // AanvraagOmsModel, and the click then does nothing.
            var model = grdMain.GetFocusedObject(grvMain) as AanvraagOmsModel;

            if (model != null) {
                var newForm = new FormAanvraagOmsEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.ao_id;
                newForm.Show();
            }
        }

        private void psbClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e) {
            this.AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e) {
            var model = grdMain.GetFocusedObject(this.grvMain) as AanvraagOmsModel;

            if (model != null) {
                if (WelveVio.OF.YesNoWarningBox(
                        StringFactory.Verwijderen(SoltaZaStrings.AanvraagOmschrijving),
                        SoltaZaStrings.RecordVerwDoorgaan, false)) {

                    // On success the row is not removed locally. The broadcast refresh key leads
                    // to a reload, and a false result shows a failure notice instead.
                    if (await repo.DeleteAanvraagOms(model.ao_id))
                        MessengerHelper.SendOurRefreshMessage("AANVRAAGOMS");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }
        /// <summary>
        /// This reloads from the repository and merges the rows into mainList, as on first show.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e) {
            await GetData();
        }
    }
}
