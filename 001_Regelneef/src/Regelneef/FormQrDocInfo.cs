/*
 * Lists the QR document info records in a grid and lets the user create, open, delete or, when
 * used as a selection form, pick one. BeforeShow binds the grid to mainList and then fills it
 * through GetData, which fetches the repository's list and passes it to RefreshFromNewList
 * together with mainList. New and edit both open a FormQrDocInfoEdit without waiting for it. After
 * a successful delete the form sends a "QRDOCINFO" refresh message, which is the name the grid
 * registers for and the name the edit form sets as its BroadcastString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;  

using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Threading.Tasks;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;

namespace Regelneef
{
    public class FormQrDocInfo : FormAppBase2
    {
        /// <summary>
        /// The one list instance bound as the grid's data source; GetData hands it to
        /// RefreshFromNewList rather than reassigning the field, so the binding made in BeforeShow
        /// keeps pointing at it.
        /// </summary>
        private List<QrDocInfoModel> mainList;
        private IQrDocInfoRepo repo;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private System.Data.DataColumn dataColumn1;
        private WelveVio.OurButton psbSelect;
        private System.Data.DataColumn dataColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn coldi_code;
        private System.Data.DataColumn dataColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn coldi_targetname;
        private System.ComponentModel.IContainer components = null;

        public FormQrDocInfo()
        {
            InitializeComponent();
            mainList = new List<QrDocInfoModel>();
            repo = AppRoot.Get<IQrDocInfoRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;
            // The edit form uses the same permission string, so both forms share one permission
            // entry.
            UserPermString = "FORMQRDOCINFO";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQrDocInfo));
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldi_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldi_targetname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.dataColumn3 = new System.Data.DataColumn();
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
            this.coldi_code,
            this.coldi_targetname});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // coldi_code
            // 
            resources.ApplyResources(this.coldi_code, "coldi_code");
            this.coldi_code.FieldName = "di_code";
            this.coldi_code.Name = "coldi_code";
            this.coldi_code.OptionsFilter.AllowFilter = false;
            // 
            // coldi_targetname
            // 
            resources.ApplyResources(this.coldi_targetname, "coldi_targetname");
            this.coldi_targetname.FieldName = "di_targetname";
            this.coldi_targetname.Name = "coldi_targetname";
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
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "at_geenplaatsing";
            this.dataColumn3.DataType = typeof(bool);
            // 
            // FormQrDocInfo
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormQrDocInfo";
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
            // Registers for the same message name that psbDelete_Click sends after a successful
            // delete.
            grdMain.RegisterForRefreshMessage("QRDOCINFO");

            // bindings
            grdMain.DataSource = mainList;

            // search/get
            await GetData();

            // In overview mode the title changes and the select button is hidden, since there is
            // nothing to return a selection to.
            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Documentcode);
            }
            else
            {
                Text = StringFactory.Overzicht(SoltaZaStrings.Documentcodes);
                psbSelect.Visible = false;
            }

            // permissions
            if (!UserPermItem.Delete)
            {
                psbDelete.Visible = false;
            }

            if (!UserPermItem.Insert)
            {
                psbNew.Visible = false;
            }

            // Without ViewOrEdit the edit button is hidden; with View it gets the consult caption,
            // which matches the edit form disabling its controls for View.
            if (!UserPermItem.ViewOrEdit)
            {
                psbEdit.Visible = false;
            }
            if (UserPermItem.View)
            {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
            }
        }

        private async Task GetData()
        {
            var newList = await repo.GetList();
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            FormQrDocInfoEdit frm = new FormQrDocInfoEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // Any value of zero or below makes the edit form start a new empty record, because it
            // loads from the repository only when MainId is greater than zero.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event also routes here, so the permission is checked again even
            // when the button itself is hidden.
            if (UserPermItem.ViewOrEdit)
            {
                // Does nothing when no row is focused or the focused object is not a
                // QrDocInfoModel.
                if (grdMain.GetFocusedObject(grvMain) is QrDocInfoModel model)
                {
                    FormQrDocInfoEdit frm = new FormQrDocInfoEdit();
                    frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    frm.MainId = model.di_id;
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
            if (grdMain.GetFocusedObject(grvMain) is QrDocInfoModel model)
            {
                // Deletion happens only after the user confirms the warning box.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormQrDocInfo_RecordVerwDoorgaan))
                {
                    // The list is not edited locally; on success the refresh message prompts a
                    // reload, and on failure only an info message is shown.
                    if (await repo.Delete(model.di_id))
                        MessengerHelper.SendOurRefreshMessage("QRDOCINFO");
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
