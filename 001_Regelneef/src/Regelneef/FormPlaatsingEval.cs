/*
 * Lists evaluation texts from IPlaatsingEvalRepo in a grid sorted by pv_oms, as either an overview
 * or a selection form. The constructor resolves the repo and applies grid defaults. BeforeShow
 * binds the grid to mainList, registers for the "PLAATSINGEVAL" refresh message, loads the data,
 * and adapts the title and buttons to select mode and user rights. New and Edit open
 * FormPlaatsingEvalEdit, passing MainId -1 or the focused row's pv_id. Delete removes the row
 * through the repo and then sends the same refresh message, and the grid's refresh handler reloads
 * the list through GetData.
 */
using DevExpress.XtraGrid.Columns;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormPlaatsingEval : FormAppBase2
    {
        /// <summary>
        /// The grid stays bound to this one list instance. GetData passes it to RefreshFromNewList
        /// together with the fetched list, so the grid is never rebound to a new list.
        /// </summary>
        private List<RegelneefShared.PlaatsingEvalModel> mainList;
        private RegelneefShared.IPlaatsingEvalRepo repo;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;

        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colPv_oms;
        private System.ComponentModel.IContainer components = null;

        public FormPlaatsingEval()
        {
            InitializeComponent();

            mainList = new List<RegelneefShared.PlaatsingEvalModel>();
            this.repo = AppRoot.Get<RegelneefShared.IPlaatsingEvalRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);

            GridViewForSelection = grvMain;
            UserPermString = "FORMPLAATSINGEVAL";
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaatsingEval));
            grdMain = new OurXtraGrid();
            grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPv_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            psbEdit = new OurButton();
            psbNew = new OurButton();
            psbDelete = new OurButton();
            psbClose = new OurButton();
            psbSelect = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbSelect)).BeginInit();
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
            grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPv_oms });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPv_oms, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colPv_oms
            // 
            resources.ApplyResources(this.colPv_oms, "colPv_oms");
            this.colPv_oms.FieldName = "pv_oms";
            this.colPv_oms.Name = "colPv_oms";
            this.colPv_oms.OptionsFilter.AllowFilter = false;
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
            // $this
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbSelect);
            Controls.Add(psbClose);
            Controls.Add(psbDelete);
            Controls.Add(psbNew);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            Name = "FormPlaatsingEval";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)(grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbSelect)).EndInit();
            ResumeLayout(false);

        }
        #endregion

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("PLAATSINGEVAL");

            // The grid is bound to the still empty list before the await, so the grid is already
            // attached while the repo call runs.
            grdMain.DataSource = mainList;

            await GetData();

            // In select mode psbSelect stays visible and the title asks for a choice. The overview
            // hides psbSelect, but grdMain.OurSelect is still wired to psbSelect_Click.
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Evaluatietekst);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.EvaluatietekstenVoorPlaatsing);
                psbSelect.Visible = false;
            }

            // Rights only hide buttons here. Handlers reachable another way need their own checks.
            if (!UserPermItem.Delete)
                psbDelete.Visible = false;
            if (!UserPermItem.Insert)
                psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit)
                psbEdit.Visible = false;
            // A user with view rights sees the edit button relabelled with the view-only text, and
            // it opens the same edit form.
            if (UserPermItem.View)
                psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async Task GetData()
        {
            // Awaits the whole list from the repo before the grid is touched, so the grid shows
            // the old rows until the fetch completes.
            var newList = await this.repo.GetList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormPlaatsingEvalEdit frm = new FormPlaatsingEvalEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // Passes -1 instead of an existing pv_id, marking the edit form's record as a new one.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // This guard is needed because grdMain.OurChoose also calls this handler, which gets
            // past the hidden button.
            if (!UserPermItem.ViewOrEdit) return;

            RegelneefShared.PlaatsingEvalModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.PlaatsingEvalModel;
            // With no focused row, or a row of another type, the "as" cast yields null and nothing
            // opens.
            if (model != null)
            {
                FormPlaatsingEvalEdit frm = new FormPlaatsingEvalEdit();
                frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                frm.MainId = model.pv_id;
                frm.Show();
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void psbDelete_Click(object sender, EventArgs e)
        {
            RegelneefShared.PlaatsingEvalModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.PlaatsingEvalModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormPlaatsingEval_RecordVerwDoorgaan, false))
                {
                    // After a successful delete the list is not reloaded directly; it depends on
                    // the refresh message reaching the registered grid. When Delete returns false,
                    // an info box is shown and the rows stay as they were.
                    if (await this.repo.Delete(model.pv_id))
                        MessengerHelper.SendOurRefreshMessage("PLAATSINGEVAL");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Raised by the grid's refresh event, which also follows the "PLAATSINGEVAL" registration
        /// made in BeforeShow.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
