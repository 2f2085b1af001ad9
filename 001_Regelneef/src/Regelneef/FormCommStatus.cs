/*
 * Shows a grid of CommStatusModel records from ICommStatusRepo and lets the user open an edit
 * form, delete, close or pick a row in select mode. The constructor resolves the repository and
 * prepares the grid view. BeforeShow then binds mainList to the grid, loads it, and sets the title
 * and button visibility from select mode and permission flags. A successful delete sends the
 * "COMMSTATUS" refresh message, which is the key the grid registered for, and the grid's
 * OurDataRefresh handler reloads through GetData.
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
    public class FormCommStatus:FormAppBase2
    {
        #region main block
        /// <summary>
        /// Becomes the grid's DataSource in BeforeShow and is never reassigned; GetData hands it to
        /// RefreshFromNewList with each newly fetched list.
        /// </summary>
        private List<CommStatusModel> mainList;
        private ICommStatusRepo repo;
        private GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colcs_oms;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because grvMain is null until it creates the grid
        /// view used by the next lines.
        /// </summary>
        public FormCommStatus()
        {
            InitializeComponent();
            this.mainList = new List<CommStatusModel>();
            this.repo = AppRoot.Get<ICommStatusRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            // psbSelect_Click and the grid's OurSelect event call AcceptSelection, which goes
            // through the base class with this view.
            this.GridViewForSelection = this.grvMain;

            this.UserPermString = "FORMCOMMSTATUS";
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
        /// Besides layout, this wires grid gestures to the button handlers: OurChoose goes to
        /// psbEdit_Click and OurSelect goes to psbSelect_Click. It also hooks BeforeShow to
        /// OurBeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommStatus));
            grdMain = new WelveVio.OurXtraGrid();
            grvMain = new GridView();
            colcs_oms = new GridColumn();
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
            grvMain.Columns.AddRange(new GridColumn[] { colcs_oms });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            // 
            // colcs_oms
            // 
            resources.ApplyResources(colcs_oms, "colcs_oms");
            colcs_oms.FieldName = "cs_oms";
            colcs_oms.Name = "colcs_oms";
            colcs_oms.OptionsFilter.AllowFilter = false;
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
            // FormCommStatus
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbSelect);
            Controls.Add(psbClose);
            Controls.Add(psbDelete);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            Name = "FormCommStatus";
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
        /// The grid is bound and registered before the first load, so the rows fetched by GetData
        /// land in the bound list.
        /// </summary>
        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            this.grdMain.RegisterForRefreshMessage("COMMSTATUS");
            this.grdMain.DataSource = this.mainList;           
            await this.GetData();

            if (this.IsSelectForm)
            {
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.CommerciëleStatus);
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZaStrings.CommerciëleStatussen);
                // Outside select mode there is nothing to pick, so the select button is hidden.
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
            // ViewOrEdit false has already hidden the button above; with View set, the button
            // stays but opens the edit form under the Raadplegen label.
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<CommStatusModel> newList = await repo.GetList();
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }
        /// <summary>
        /// MainId -1 is passed instead of a record id, asking the edit form for a new record.
        /// </summary>
        private void psbNew_Click(object sender, System.EventArgs e)
        {
            FormCommStatusEdit formCommStatusEdit = new FormCommStatusEdit();
            formCommStatusEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen); 
            formCommStatusEdit.MainId = -1;
            formCommStatusEdit.Show();
        }

        /// <summary>
        /// The grid's OurChoose also lands here even when the button is hidden, so the permission
        /// is checked again. With no focused CommStatusModel nothing opens.
        /// </summary>
        private void psbEdit_Click(object sender, System.EventArgs e)
        {
            if (this.UserPermItem.ViewOrEdit)
            {
                if (this.grdMain.GetFocusedObject(this.grvMain) is CommStatusModel commStatusModel)
                {
                    FormCommStatusEdit formCommStatusEdit = new FormCommStatusEdit();
                    formCommStatusEdit.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    formCommStatusEdit.MainId = commStatusModel.cs_id;
                    formCommStatusEdit.Show();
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
        /// Does nothing without a focused row or when the user declines. A false result from Delete
        /// shows the failure notice, and no reload happens.
        /// </summary>
        private async void psbDelete_Click(object sender, System.EventArgs e)
        {
            if (this.grdMain.GetFocusedObject(this.grvMain) is CommStatusModel model)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormCommStatus_RecordVerwDoorgaan, false))
                {
                    // The list is not reloaded here; the broadcast reaches grdMain through its
                    // registered key.
                    if (await this.repo.Delete(model.cs_id))
                        MessengerHelper.SendOurRefreshMessage("COMMSTATUS");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Runs when a matching refresh message arrives, for example after a delete in this form.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
        {
            await this.GetData();
        }
    }
}
