/*
 * Shows the contact kinds as a sortable grid, either as a plain overview or as a picker when the
 * form is opened for selection. When the form is shown, the grid is bound to mainList and filled
 * from the repository, and the buttons are hidden or relabelled according to the user's
 * permissions. New and Edit open FormContactSoortEdit as a separate window and pass it the record
 * id. Delete asks for confirmation and then broadcasts the CONTACTSOORT refresh message. The grid
 * is registered for that message, and its refresh event calls GetData again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WelveVio;
using RegelneefShared;
using SoltaZa;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormContactSoort : FormAppBase2
    {
        /// <summary>
        /// The same list instance stays bound as the grid's DataSource for the form's lifetime;
        /// GetData merges fresh rows into it instead of replacing it.
        /// </summary>
        private System.Collections.Generic.List<ContactSoortModel> mainList;
        private IContactSoortRepo repo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private System.Data.DataColumn dataColumn4;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private System.Data.DataColumn dataColumn1;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colcs_oms;
        private System.ComponentModel.IContainer components = null;

        public FormContactSoort()
        {
            InitializeComponent();

            this.mainList = new List<ContactSoortModel>();
            repo = AppRoot.Get<IContactSoortRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            GridViewForSelection = grvMain;

            // Permission key shared with the edit form; the UserPermItem flags read in BeforeShow
            // follow from it.
            this.UserPermString = "FORMCONTACTSOORT";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContactSoort));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.dataColumn1 = new System.Data.DataColumn();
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
            this.colcs_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colcs_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colcs_oms
            // 
            resources.ApplyResources(this.colcs_oms, "colcs_oms");
            this.colcs_oms.FieldName = "cs_oms";
            this.colcs_oms.Name = "colcs_oms";
            this.colcs_oms.OptionsFilter.AllowFilter = false;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "cs_oms";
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
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "cs_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // FormContactSoort
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormContactSoort";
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
            // Registered before the first load so that saves and deletes elsewhere that broadcast
            // CONTACTSOORT reach grdMain_OurDataRefresh.
            grdMain.RegisterForRefreshMessage("CONTACTSOORT");
            // Bound before GetData so that RefreshFromNewList works on the list the grid already
            // shows.
            grdMain.DataSource = mainList;

            await GetData();

            if (IsSelectForm)
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Contactsoort);
            else
            {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Contactsoorten);
                psbSelect.Visible = false;
            }

            if (!UserPermItem.Delete) psbDelete.Visible = false;
            if (!UserPermItem.Insert) psbNew.Visible = false;
            if (!UserPermItem.ViewOrEdit) psbEdit.Visible = false;
            // View-only users keep the button but it is relabelled; the edit form then opens
            // read-only.
            if (UserPermItem.View) psbEdit.Text = SoltaZaStrings.Raadplegen;
        }

        private async Task GetData()
        {
            var newList = await repo.GetList();

            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private void psbNew_Click(object sender, EventArgs e)
        {
            var frm = new FormContactSoortEdit();
            frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

            // -1 marks a new record: the edit form loads from the repository only when MainId is
            // above zero.
            frm.MainId = -1;
            frm.Show();
        }

        private void psbEdit_Click(object sender, EventArgs e)
        {
            // The grid's OurChoose event also lands here, so permission is checked even when the
            // button is hidden.
            if (!UserPermItem.ViewOrEdit) return;
            var model = grdMain.GetFocusedObject(grvMain) as ContactSoortModel;

            if (model != null)
            {
                var frm = new FormContactSoortEdit();
                frm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

                frm.MainId = model.cs_id;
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
            // Nothing happens when no row is focused.
            var model = grdMain.GetFocusedObject(grvMain) as ContactSoortModel;

            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormContactSoort_RecordVerwDoorgaan, false))
                {
                    // On success the broadcast reloads this grid through its refresh event; a
                    // false result only shows a failure notice and leaves the list unchanged.
                    if (await repo.Delete(model.cs_id))
                        MessengerHelper.SendOurRefreshMessage("CONTACTSOORT");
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
