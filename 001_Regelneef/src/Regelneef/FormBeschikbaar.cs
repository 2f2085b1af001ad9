/*
 * Lists availability records from the repository in a grid with one column bound to bb_oms, and
 * lets the user add, open, delete or pick a record. BeforeShow registers the grid under the
 * refresh key BESCHIKBAAR, binds mainList as the data source and loads it through GetData. A
 * successful delete sends that same key, and the grid's OurDataRefresh handler calls GetData
 * again. New and Edit both open FormBeschikbaarEdit on the shell, passing -1 or the focused row's
 * bb_id as MainId, and permission flags decide which buttons stay visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using WelveVio;
using SoltaZa;

using RegelneefShared;

namespace Regelneef
{
    public class FormBeschikbaar : FormAppBase2
    {

        /// <summary>
        /// Bound once as the grid's data source; GetData hands this list and each fresh result to
        /// RefreshFromNewList, and DataSource is never reassigned.
        /// </summary>
        private List<BeschikbaarModel> mainList;
        private IBeschikbaarRepo repo;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colbb_oms;
        private System.ComponentModel.IContainer components = null;

        public FormBeschikbaar()
        {
            // Must run first, because grvMain only exists after it and the lines below use
            // grvMain.
            InitializeComponent();

            mainList = new List<BeschikbaarModel>();
            repo = AppRoot.Get<IBeschikbaarRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            base.GridViewForSelection = grvMain;

            // Permission key for this form; the FormBeschikbaarEdit it opens sets the same key.
            base.UserPermString = "FORMBESCHIKBAAR";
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
        /// Besides layout, this wires the grid's OurChoose to psbEdit_Click and OurSelect to
        /// psbSelect_Click, so those handlers run from the grid as well as from the buttons.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBeschikbaar));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colbb_oms = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colbb_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colbb_oms
            // 
            resources.ApplyResources(this.colbb_oms, "colbb_oms");
            this.colbb_oms.FieldName = "bb_oms";
            this.colbb_oms.Name = "colbb_oms";
            this.colbb_oms.OptionsFilter.AllowFilter = false;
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
            // FormBeschikbaar
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormBeschikbaar";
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

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("BESCHIKBAAR");
            // Bound before the await so the grid already holds mainList when GetData refreshes it.
            grdMain.DataSource = mainList;

            await GetData();

            // The select button stays visible only when the form is opened for selection.
            if (IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Beschikbaarheid);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Beschikbaarheid);
                this.psbSelect.Visible = false;
            }

            if (!UserPermItem.Delete)
            {
                this.psbDelete.Visible = false;
            }
            if (!UserPermItem.Insert)
            {
                this.psbNew.Visible = false;
            }
            if (!UserPermItem.ViewOrEdit)
            {
                this.psbEdit.Visible = false;
            }
            // View-only users keep the edit button under the Raadplegen caption, and
            // FormBeschikbaarEdit then disables its controls for them.
            if (UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            List<BeschikbaarModel> newList = await repo.GetList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormBeschikbaarEdit singleRow = new FormBeschikbaarEdit();
            singleRow.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 is not greater than 0, so the edit form builds a new BeschikbaarModel instead of
            // loading one.
            singleRow.MainId = -1;
            singleRow.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // Checked here as well because the grid's OurChoose event reaches this handler even
            // when psbEdit is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                // Null when no row is focused, and then nothing opens.
                BeschikbaarModel model = grdMain.GetFocusedObject(grvMain) as BeschikbaarModel;
                if (model != null)
                {
                    FormBeschikbaarEdit singleRow = new FormBeschikbaarEdit();
                    singleRow.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    singleRow.MainId = model.bb_id;
                    singleRow.Show();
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

        /// <summary>
        /// Nothing happens without a focused row and a Yes answer to the warning box.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            BeschikbaarModel model = grdMain.GetFocusedObject(grvMain) as BeschikbaarModel;
            if (model != null)
            {
                if (WelveVio.OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormBeschikbaar_RecordVerwDoorgaan, false))
                {
                    // The list is not reloaded here; the message carries the BESCHIKBAAR key this
                    // grid registered for in BeforeShow.
                    if (await repo.Delete(model.bb_id))
                        MessengerHelper.SendOurRefreshMessage("BESCHIKBAAR");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
