/*
 * Shows the list of car cost types in a grid, loading it from the repository and reloading it
 * whenever a refresh message with the key "AUTOKOSTENSOORT" arrives. New and Edit open
 * FormAutoKostenSoortEdit with a record id, and Delete removes the focused record and then sends
 * that same refresh message. The form can also act as a selection form, where Select accepts the
 * focused row. Button visibility follows the user's permissions for the "FORMAUTOKOSTENSOORT" key.
 */
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Regelneef;
using RegelneefShared;


namespace Regelneef
{
    public class FormAutoKostenSoort : FormAppBase2
    {
        /// <summary>
        /// Bound to the grid once in BeforeShow; later loads update this same list through
        /// RefreshFromNewList and do not replace the DataSource.
        /// </summary>
        private List<AutoKostenSoortModel> mainList;
        private IAutoKostenSoortRepo repo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private GridColumn colBr_oms;
        private IContainer components = null;

        public FormAutoKostenSoort()
        {
            InitializeComponent();

            mainList = new List<AutoKostenSoortModel>();
            repo = AppRoot.Get<IAutoKostenSoortRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;

            // The edit form uses the same key, so both forms apply the same permissions.
            UserPermString = "FORMAUTOKOSTENSOORT"; // security key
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoKostenSoort));
            this.grdMain = new WelveVio.OurXtraGrid();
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
            this.colBr_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBr_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBr_oms
            // 
            resources.ApplyResources(this.colBr_oms, "colBr_oms");
            this.colBr_oms.FieldName = "ks_oms";
            this.colBr_oms.Name = "colBr_oms";
            this.colBr_oms.OptionsFilter.AllowFilter = false;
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
            // FormAutoKostenSoort
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormAutoKostenSoort";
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
        async Task BeforeShow(object sender, EventArgs e)
        {
            // The key matches the refresh message sent after a delete and the BroadcastString of
            // the edit form; each such message runs grdMain_OurDataRefresh.
            grdMain.RegisterForRefreshMessage("AUTOKOSTENSOORT");
            // The list is bound first, so the awaited load fills a list that is already the grid's
            // DataSource.
            grdMain.DataSource = mainList;
            await GetData();

            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Autokostensoort); // Selectie
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Autokostensoorten);
                psbSelect.Visible = false;
            }

            if (!UserPermItem.Delete) { psbDelete.Visible = false; }
            if (!UserPermItem.Insert) { psbNew.Visible = false; }
            if (!UserPermItem.ViewOrEdit) { psbEdit.Visible = false; }
            // With view-only rights the edit button is relabelled to consult; the edit form then
            // opens with its controls disabled.
            if ((UserPermItem.View)) { psbEdit.Text = SoltaZaStrings.Raadplegen; }

        }

        async Task GetData()
        {
            var newList = await repo.GetList();
            // The freshly fetched list is merged into mainList through the grid view rather than
            // assigned, so the binding stays intact.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }
        void psbNew_Click(object sender, EventArgs e)
        {
            FormAutoKostenSoortEdit F = new FormAutoKostenSoortEdit();
            F.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

            // -1 marks a new record: the edit form loads from the repository only when MainId is
            // greater than 0.
            F.MainId = -1;
            F.Show();
        }
        void psbEdit_Click(object sender, EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                // If no row is focused, or the focused row is not a model, nothing happens. The
                // grid's OurChoose event also lands here.
                if ((grdMain.GetFocusedObject(grvMain) is AutoKostenSoortModel model))
                {
                    FormAutoKostenSoortEdit F = new FormAutoKostenSoortEdit();
                    F.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

                    F.MainId = model.ks_id;
                    F.Show();
                }
            }
        }
        void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }
        async void psbDelete_Click(object sender, EventArgs e)
        {
            if (grdMain.GetFocusedObject(grvMain) is AutoKostenSoortModel model)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Autokostensoort), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // This grid does not reload directly after a successful delete; it reloads
                    // when the refresh message comes back through its registration. A failed
                    // delete only shows an info message.
                    if ((await repo.Delete(model.ks_id))) { MessengerHelper.SendOurRefreshMessage("AUTOKOSTENSOORT"); } else { AppFunctions.ToonInfoVerwijderenMislukt(); }
                }
            }
        }
        async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
