/*
 * Lists branche records in a grid and starts add, edit, select and delete actions on them. The
 * constructor gets the repository and applies the grid defaults. The OurBeforeShow handler then
 * registers the grid for the "BRANCHE" refresh key, binds mainList once and loads data through
 * GetData. New and Edit open FormBrancheEdit aimed at the current screen. Delete asks for
 * confirmation, removes the record through the repository and, on success, broadcasts "BRANCHE".
 * Both the first load and the grid's OurDataRefresh reloads go through GetData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;
using RegelneefShared;

namespace Regelneef
{
    public class FormBranche : FormAppBase2
    {

        /// <summary>
        /// Bound once as the grid's DataSource, and GetData hands this same instance to
        /// RefreshFromNewList rather than rebinding, so reassigning the field would leave the grid
        /// bound to the old list.
        /// </summary>
        private List<BrancheModel> mainList;
        private IBrancheRepo repo;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colBr_oms;

        private System.ComponentModel.IContainer components = null;

        public FormBranche()
        {
            InitializeComponent();

            this.mainList = new List<BrancheModel>();
            this.repo = AppRoot.Get<IBrancheRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;

            // FormBrancheEdit sets the same key, so the list and edit forms share one permission
            // entry.
            base.UserPermString = "FORMBRANCHE";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormBranche));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBr_oms = new DevExpress.XtraGrid.Columns.GridColumn();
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


            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);

            this.grvMain.Columns.AddRange(
                new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBr_oms });
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";


            // 
            // colBr_oms
            // 
            resources.ApplyResources(this.colBr_oms, "colBr_oms");
            this.colBr_oms.FieldName = "br_oms";
            this.colBr_oms.Name = "colBr_oms";
            this.colBr_oms.OptionsFilter.AllowFilter = false;

            //
            //psbEdit
            //
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);

            //
            //psbNew
            //
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);

            //
            //psbDelete
            //
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);

            //
            //psbClose
            //
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);


            //
            //psbSelect
            //
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);

            //
            // FormBranche
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormBranche";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);

            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);
        }


        async private System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            // This is the key that psbDelete_Click broadcasts and that FormBrancheEdit sets as its
            // BroadcastString.
            this.grdMain.RegisterForRefreshMessage("BRANCHE");
            // The grid is bound before the await, so it is already attached to mainList when
            // GetData fills it.
            this.grdMain.DataSource = mainList;

            await GetData();

            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Branche);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Branches);
                this.psbSelect.Visible = false;
            }

            // Each missing right hides its button. With View set, the Edit button is not hidden
            // but relabelled Raadplegen, as long as ViewOrEdit keeps it visible.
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

            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }

        }

        async private System.Threading.Tasks.Task GetData()
        {

            List<BrancheModel> newList = await repo.GetList();

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {

            FormBrancheEdit f = new FormBrancheEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 marks a new record, because FormBrancheEdit.BeforeShow loads from the repository
            // only when MainId is above zero.
            f.MainId = -1;
            f.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // This check is needed even when the button is hidden, because the grid's OurChoose
            // event also routes here.
            if (!this.UserPermItem.ViewOrEdit)
                return;

            // Nothing opens when no row is focused or when the focused object is not a
            // BrancheModel.
            BrancheModel model = grdMain.GetFocusedObject(grvMain) as BrancheModel;
            if (model == null)
                return;

            FormBrancheEdit f = new FormBrancheEdit();
            f.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            f.MainId = model.br_id;
            f.Show();
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        async private void psbDelete_Click(object sender, EventArgs e)
        {
            BrancheModel model = grdMain.GetFocusedObject(grvMain) as BrancheModel;
            if (model == null)
                return;

            if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormBranche_RecordVerwDoorgaan, false))
            {

                // The list is not edited locally here. A successful delete only sends the
                // "BRANCHE" broadcast, and a failed one only shows the failure message.
                if (await repo.Delete(model.br_id))
                    WelveVio.MessengerHelper.SendOurRefreshMessage("BRANCHE");
                else
                    AppFunctions.ToonInfoVerwijderenMislukt();

            }
        }

        /// <summary>
        /// Reloads through the same GetData path that BeforeShow uses for the first load.
        /// </summary>
        async private void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

    }
}
