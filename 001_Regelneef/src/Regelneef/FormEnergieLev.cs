/*
 * Lists EnergieLevModel records from IEnergieLevRepo in a grid and lets the user add, edit,
 * delete, close or pick one in select mode. The constructor sets up the repository, grid defaults
 * and the "FORMENERGIELEV" permission key. BeforeShow registers the grid for the "ENERGIELEV"
 * refresh key, binds mainList and loads it, then adjusts the title and buttons. FormEnergieLevEdit
 * uses the same key as its BroadcastString, and deletes here send it too, so the grid's
 * OurDataRefresh handler reloads via GetData. New and edit both open FormEnergieLevEdit, passing
 * -1 or the focused row's el_id as MainId.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormEnergieLev:FormAppBase2
    {
        #region main block
        /// <summary>
        /// Stays the bound DataSource throughout; each reload merges fresh repository results into
        /// it instead of replacing it.
        /// </summary>
        private List<EnergieLevModel> mainList;
        private IEnergieLevRepo repo;
        private GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private System.Data.DataColumn dataColumn1;
        private WelveVio.OurButton psbSelect;
        private System.Data.DataColumn dataColumn2;
        private GridColumn colel_naam;
        private IContainer components = null;

        public FormEnergieLev()
        {
            // grvMain only exists after InitializeComponent, and the grid setup below depends on
            // it.
            InitializeComponent();
            this.mainList = new List<EnergieLevModel>();
            this.repo = AppRoot.Get<IEnergieLevRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.GridViewForSelection = this.grvMain;

            this.UserPermString = "FORMENERGIELEV";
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
        /// <summary>
        /// The grid's OurChoose, OurSelect and OurDataRefresh events are routed to the edit, select
        /// and reload handlers here, so a grid gesture behaves like the matching button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnergieLev));
            dataColumn1 = new System.Data.DataColumn();
            dataColumn2 = new System.Data.DataColumn();
            grdMain = new WelveVio.OurXtraGrid();
            grvMain = new GridView();
            colel_naam = new GridColumn();
            psbEdit = new WelveVio.OurButton();
            psbNew = new WelveVio.OurButton();
            psbDelete = new WelveVio.OurButton();
            psbClose = new WelveVio.OurButton();
            psbSelect = new WelveVio.OurButton();
            ((ISupportInitialize)grdMain).BeginInit();
            ((ISupportInitialize)grvMain).BeginInit();
            ((ISupportInitialize)psbEdit).BeginInit();
            ((ISupportInitialize)psbNew).BeginInit();
            ((ISupportInitialize)psbDelete).BeginInit();
            ((ISupportInitialize)psbClose).BeginInit();
            ((ISupportInitialize)psbSelect).BeginInit();
            SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
            grdMain.OurChoose += psbEdit_Click;
            grdMain.OurSelect += psbSelect_Click;
            grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new GridColumn[] { colel_naam });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            // 
            // colel_naam
            // 
            resources.ApplyResources(colel_naam, "colel_naam");
            colel_naam.FieldName = "el_naam";
            colel_naam.Name = "colel_naam";
            colel_naam.OptionsFilter.AllowFilter = false;
            // 
            // psbEdit
            // 
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += psbEdit_Click;
            // 
            // psbNew
            // 
            resources.ApplyResources(psbNew, "psbNew");
            psbNew.Name = "psbNew";
            psbNew.Click += psbNew_Click;
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += psbDelete_Click;
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            // 
            // psbSelect
            // 
            resources.ApplyResources(psbSelect, "psbSelect");
            psbSelect.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbSelect.Appearance.Font");
            psbSelect.Appearance.Options.UseFont = true;
            psbSelect.Name = "psbSelect";
            psbSelect.Click += psbSelect_Click;
            // 
            // FormEnergieLev
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbSelect);
            Controls.Add(psbClose);
            Controls.Add(psbDelete);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            Name = "FormEnergieLev";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)grdMain).EndInit();
            ((ISupportInitialize)grvMain).EndInit();
            ((ISupportInitialize)psbEdit).EndInit();
            ((ISupportInitialize)psbNew).EndInit();
            ((ISupportInitialize)psbDelete).EndInit();
            ((ISupportInitialize)psbClose).EndInit();
            ((ISupportInitialize)psbSelect).EndInit();
            ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// The refresh key matches FormEnergieLevEdit's BroadcastString, so saves made there also
        /// trigger grdMain_OurDataRefresh.
        /// </summary>
        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            this.grdMain.RegisterForRefreshMessage("ENERGIELEV");
            this.grdMain.DataSource = this.mainList;           
            // Title and button setup wait until the first load has finished.
            await this.GetData();

            if (this.IsSelectForm)
            {
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Energieleverancier);
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZaStrings.Energieleveranciers);
                this.psbSelect.Visible = false;
            }

            if (!this.UserPermItem.Delete)
            {
                this.psbDelete.Visible = false;
            }
            if (!this.UserPermItem.Insert)
            {
                this.psbNew.Visible = false;
            }
            if (!this.UserPermItem.ViewOrEdit)
            {
                this.psbEdit.Visible = false;
            }
            // A view-only user keeps the button, relabeled Raadplegen, and FormEnergieLevEdit then
            // opens read-only for existing records.
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        /// <summary>
        /// The grid helper receives the bound mainList together with the new list, so the
        /// DataSource reference never changes.
        /// </summary>
        private async Task GetData()
        {
            List<EnergieLevModel> newList = await repo.GetList();
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }
        private void psbNew_Click(object sender, System.EventArgs e)
        {
            FormEnergieLevEdit formEnergieLevEdit = new FormEnergieLevEdit();
            formEnergieLevEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen); 
            // FormEnergieLevEdit treats any MainId not above 0 as new and builds an empty
            // EnergieLevModel, so -1 opens an insert form.
            formEnergieLevEdit.MainId = -1;
            formEnergieLevEdit.Show();
        }

        /// <summary>
        /// Also reached through the grid's OurChoose, which bypasses button visibility, so the
        /// ViewOrEdit check is repeated here.
        /// </summary>
        private void psbEdit_Click(object sender, System.EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                if (this.grdMain.GetFocusedObject(this.grvMain) is EnergieLevModel energieLevModel)
                {
                    FormEnergieLevEdit formEnergieLevEdit = new FormEnergieLevEdit();
                    formEnergieLevEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    formEnergieLevEdit.MainId = energieLevModel.el_id;
                    formEnergieLevEdit.Show();
                }
            }
        }

        private void psbClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, System.EventArgs e)
        {
            this.AcceptSelection();
        }

        /// <summary>
        /// The async void signature fits the event handler. Without a focused row, or if the user
        /// says no, nothing happens. A failed Delete shows the failure notice and leaves the grid
        /// unchanged.
        /// </summary>
        private async void psbDelete_Click(object sender, System.EventArgs e)
        {
            if (this.grdMain.GetFocusedObject(this.grvMain) is EnergieLevModel model)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormEnergieLev_RecordVerwDoorgaan, false))
                {
                    // On success the "ENERGIELEV" broadcast, not a direct GetData call, brings the
                    // grid up to date.
                    if (await this.repo.Delete(model.el_id))
                        MessengerHelper.SendOurRefreshMessage("ENERGIELEV");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Fired by the grid when a refresh message under its registered key arrives.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
        {
            await this.GetData();
        }
    }

}
