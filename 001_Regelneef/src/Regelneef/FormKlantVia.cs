/*
 * Lists KlantViaModel records in a grid and opens, deletes or selects them. Before the form shows,
 * BeforeShow binds the grid to mainList, fills it through GetData, and sets the title and buttons
 * from select mode and the user's permission flags. New and Edit open FormKlantViaEdit with MainId
 * -1 or the focused row's kv_id. Delete asks for confirmation, calls the repository and on success
 * broadcasts the "KLANTVIA" key that the grid registers for. The grid's choose, select and refresh
 * events call psbEdit_Click, psbSelect_Click and GetData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using RegelneefShared;
using SoltaZa;
using WelveVio;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors;


namespace Regelneef
{
    public class FormKlantVia : FormAppBase2
    {
        /// <summary>
        /// The only assignment is in the constructor, so the grid's DataSource and every
        /// RefreshFromNewList call in GetData work on the same list instance for the form's whole
        /// life.
        /// </summary>
        private List<KlantViaModel> mainList;

        private IKlantViaRepo repo; 

        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colkv_oms;
        private System.ComponentModel.IContainer components = null;

        public FormKlantVia()
        {
            InitializeComponent();
            this.mainList = new List<KlantViaModel>();
            this.repo = SoltaZa.AppRoot.Get<IKlantViaRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
            this.UserPermString = "FORMKLANTVIA";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantVia));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colkv_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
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
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkv_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colkv_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkv_oms
            // 
            resources.ApplyResources(this.colkv_oms, "colkv_oms");
            this.colkv_oms.FieldName = "kv_oms";
            this.colkv_oms.Name = "colkv_oms";
            this.colkv_oms.OptionsFilter.AllowFilter = false;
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
            // FormKlantVia
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormKlantVia";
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

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            // This key matches the one psbDelete_Click sends and the one FormKlantViaEdit sets as
            // BroadcastString; the grid's OurDataRefresh handler reloads through GetData.
            grdMain.RegisterForRefreshMessage("KLANTVIA");
            // The binding comes before the first fetch, so GetData hands RefreshFromNewList the
            // list the grid already shows.
            grdMain.DataSource = this.mainList;
            await GetData();
            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.BekendVia);
            }
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.BekendVia);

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
            // With View permission the edit button still works but gets the consult label, and
            // FormKlantViaEdit then opens existing records read-only.
            if (this.UserPermItem.View)
            {
                this.psbEdit.Text = SoltaZaStrings.Raadplegen;
            }

        }

        private async Task GetData()
        {
            var newList = await this.repo.GetList();
            grdMain.RefreshFromNewList(grvMain, this.mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormKlantViaEdit frm = new FormKlantViaEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            // -1 is not above zero, so FormKlantViaEdit's BeforeShow starts a new model instead of
            // loading one.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event also calls this handler, so the permission is checked
            // here even when BeforeShow has hidden the button.
            if (this.UserPermItem.ViewOrEdit)
            {
                KlantViaModel model = grdMain.GetFocusedObject(grvMain) as KlantViaModel;
                // When no row is focused, for example in an empty grid, nothing opens.
                if (model != null)
                {
                    FormKlantViaEdit frm = new FormKlantViaEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                    frm.MainId = model.kv_id;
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
            KlantViaModel model = grdMain.GetFocusedObject(grvMain) as KlantViaModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // mainList is not changed here. A true result only sends the refresh
                    // broadcast, and a false result shows a failure notice instead.
                    if (await this.repo.Delete(model.kv_id))
                        MessengerHelper.SendOurRefreshMessage("KLANTVIA");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void chbInclusiefSlapend_CheckedChanged(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
