/*
 * Shows dossier locations (DossierLocModel) in a grid, either as a plain overview or as a
 * selection list, and loads them through IDossierLocRepo. BeforeShow binds the grid to mainList,
 * registers for the "DOSSIERLOC" refresh key and runs GetData. GetData builds its criteria from
 * the "inclusief slapend" checkbox, so toggling it reloads the list. New and edit open
 * FormDossierLocEdit with a MainId. Delete removes the row in the repository and sends a
 * "DOSSIERLOC" refresh message. Because the grid registered for that key, the reload comes back
 * through grdMain_OurDataRefresh.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormDossierLoc : FormAppBase2
    {
        /// <summary>
        /// The grid's DataSource, bound once in BeforeShow; GetData passes it with each freshly
        /// fetched list to RefreshFromNewList and never assigns a new list to it.
        /// </summary>
        private List<DossierLocModel> mainList;
        private IDossierLocRepo repo;

        // Controls

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private System.Data.DataColumn dataColumn4;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private System.Data.DataColumn dataColumn1;
        private OurButton psbSelect;
        private GridColumn colDl_oms;
        private OurCheckBox chbInclusiefSlapend;
        private System.ComponentModel.IContainer components = null;

        public FormDossierLoc()
        {
            InitializeComponent();

            mainList = new List<DossierLocModel>();
            // The repository is resolved once per form instance and is used by both GetData and
            // the delete handler.
            repo = AppRoot.Get<IDossierLocRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            // The edit form uses this same permission key, so one permission setting covers both
            // the list and the edit screen.
            UserPermString = "FORMDOSSIERLOC";
        }

        /// <summary>
        /// Opruimtaken.
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDossierLoc));
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.grdMain = new OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDl_oms = new GridColumn();
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
            this.chbInclusiefSlapend = new OurCheckBox();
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
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new GridColumn[] {
            this.colDl_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colDl_oms
            // 
            resources.ApplyResources(this.colDl_oms, "colDl_oms");
            this.colDl_oms.FieldName = "dl_oms";
            this.colDl_oms.Name = "colDl_oms";
            this.colDl_oms.OptionsFilter.AllowFilter = false;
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
            // FormDossierLoc
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbInclusiefSlapend);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormDossierLoc";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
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

        /// <summary>
        ///  Form wordt getoond
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Intitialiseren
            grdMain.RegisterForRefreshMessage("DOSSIERLOC");
            // The binding is set before the first GetData, so the first load goes through the same
            // RefreshFromNewList path as every later reload.
            grdMain.DataSource = mainList;

            // Data ophalen
            await GetData();

            // Initialiseren
            if (IsSelectForm)
            {
                // In selection mode the select button stays visible; in overview mode it is hidden
                // in the else branch, and grid selection then has no visible button.
                Text = StringFactory.Selecteren(SoltaZaStrings.Dossierlocatie);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Dossierlocaties);
                psbSelect.Visible = false;
            }

            // Each button is hidden when the user lacks the matching right, so a user without the
            // Delete right never sees psbDelete.
            if (UserPermItem.Delete == false)
            {
                psbDelete.Visible = false;
            }

            if (UserPermItem.Insert == false)
            {
                psbNew.Visible = false;
            }

            if (UserPermItem.ViewOrEdit == false)
            {
                psbEdit.Visible = false;
            }

            // With view-only rights the edit button is relabelled, because FormDossierLocEdit
            // disables its controls in that case.
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        /// <summary>
        /// Data ophalen
        /// </summary>
        /// <returns></returns>
        private async Task GetData()
        {
            var crit = new DossierLocRepoGetListCriteria();
            // An unchecked box asks the repository to leave out "slapend" locations; checking it
            // widens the list on the next load.
            crit.InclSlapend = chbInclusiefSlapend.Checked;

            var newList = await repo.GetList(crit);
            grdMain.RefreshFromNewList<DossierLocModel>(grvMain, mainList, newList);
        }

        /// <summary>
        /// Nieuwe dossierlocatie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void psbNew_Click(object sender, EventArgs e)
        {
            var frm = new FormDossierLocEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // Passing -1 makes FormDossierLocEdit create a new model, since it only loads from the
            // repository when MainId > 0.
            frm.MainId = -1;
            frm.Show();
        }

        /// <summary>
        /// Bewerken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The check is repeated here because grdMain's OurChoose event also calls this
            // handler, even when psbEdit is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                DossierLocModel model = grdMain.GetFocusedObject(grvMain) as DossierLocModel;
                // If no row has focus, for example when the grid is empty, nothing is opened.
                if (model != null)
                {
                    var frm = new FormDossierLocEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    frm.MainId = model.dl_id;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Sluiten.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Openstaande selectie accepteren.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Bestaande item (dossierlocatie) verwijderen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            DossierLocModel model = grdMain.GetFocusedObject(grvMain) as DossierLocModel;

            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormDossierLoc_RecordVerwDoorgaan, false) == true)
                {
                    bool rowsAffected = await repo.Delete(model.dl_id);
                    // On success no local reload is done; the broadcast reaches this form's own
                    // grid through the key registered in BeforeShow.
                    if (rowsAffected)
                        //Notify all windows to refresh if Delete was successful
                        MessengerHelper.SendOurRefreshMessage("DOSSIERLOC");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Refreshen data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            // These handlers are async void, so an exception thrown in GetData is not returned to
            // the caller that raised the event.
            await GetData();
        }

        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
