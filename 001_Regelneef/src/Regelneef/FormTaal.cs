/*
 * Lists TaalModel records in a grid and can open FormTaalEdit to add or change one, delete the
 * focused one, or return it as a selection when the form is used for choosing. BeforeShow binds
 * the grid once to the field mainList, and GetData later refills that same list in place from
 * repo.GetList through RefreshFromNewList. Reloads run on the "TAAL" refresh message. The grid
 * registers for it, a successful delete sends it, and FormTaalEdit uses the same key as its
 * BroadcastString. The message raises OurDataRefresh, which calls GetData again.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
    public class FormTaal : FormAppBase2
    {
        private List<TaalModel> mainList;
        private ITaalRepo repo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colBr_oms;
        private System.ComponentModel.IContainer components = null;

        public FormTaal()
        {
            InitializeComponent();

            mainList = new List<TaalModel>();
            repo = AppRoot.Get<ITaalRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            UserPermString = "FORMTAAL";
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

        #region Windows constructed code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaal));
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
            this.colBr_oms.FieldName = "ta_oms";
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
            // FormTaal
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormTaal";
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

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("TAAL");
            grdMain.DataSource = mainList;
            await GetData();

            // The title and the select button depend on whether the form was opened to pick a
            // record.
            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Taal);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Talen);
                psbSelect.Visible = false;
            }

            // These buttons are only hidden, not disabled, so any handler reached another way must
            // check rights itself. psbEdit_Click does this for ViewOrEdit because the grid's
            // OurChoose event also calls it.
            if (UserPermItem.Delete == false)
                psbDelete.Visible = false;

            if (UserPermItem.Insert == false)
                psbNew.Visible = false;

            if (UserPermItem.ViewOrEdit == false)
                psbEdit.Visible = false;

            // With view-only rights the edit button keeps its handler but gets the consulting
            // caption, and FormTaalEdit then opens read-only.
            if (UserPermItem.View == true)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            var newList = await repo.GetList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, System.EventArgs e)
        {
            var form = new FormTaalEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // -1 marks a new record, because FormTaalEdit loads from the repo only for ids above
            // 0.
            form.MainId = -1;
            form.Show();
        }

        private void psbEdit_Click(object sender, System.EventArgs e)
        {
            if (UserPermItem.ViewOrEdit)
            {
                var model = grdMain.GetFocusedObject(grvMain) as TaalModel;
                if(model != null)
                {
                    var form = new FormTaalEdit();
                    form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    form.MainId = model.ta_id;
                    form.Show();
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

        private async void psbDelete_Click(object sender, System.EventArgs e)
        {
            // Deletes the focused row after a yes/no warning. On success it broadcasts "TAAL", so
            // every grid registered for that key reloads, this one included. A false result shows
            // a failure notice instead.
            var model = grdMain.GetFocusedObject(grvMain) as TaalModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormTaal_RecordVerwDoorgaan, false) == true)
                {
                    if (await repo.Delete(model.ta_id) == true)
                        MessengerHelper.SendOurRefreshMessage("TAAL");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
        {
            await GetData();
        }
    }
}
