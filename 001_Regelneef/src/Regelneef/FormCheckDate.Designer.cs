using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormCheckDate : FormAppBase2
    {
        private IContainer components = null;
        private OurXtraGrid grdMain;

        List<CheckDateModel> mainList;
        ICheckDateRepo repo;

        Tables table;
        int tableId;
        string kenmerk;

        public FormCheckDate(Tables table, int tableId, string kenmerk)
        {
            this.InitializeComponent();
            this.mainList = new List<CheckDateModel>();
            repo = AppRoot.Get<ICheckDateRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);

            base.GridViewForSelection = grvMain;

            this.table = table;
            this.tableId = tableId;
            this.kenmerk = kenmerk;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormCheckDate));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCt_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcdat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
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
            this.colCt_oms,
            this.colcdat});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colCt_oms
            // 
            resources.ApplyResources(this.colCt_oms, "colCt_oms");
            this.colCt_oms.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colCt_oms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCt_oms.FieldName = "ct_oms";
            this.colCt_oms.Name = "colCt_oms";
            this.colCt_oms.OptionsFilter.AllowFilter = false;
            // 
            // colcdat
            // 
            resources.ApplyResources(this.colcdat, "colcdat");
            this.colcdat.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colcdat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colcdat.FieldName = "dat";
            this.colcdat.Name = "colcdat";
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
            // FormCheckDate
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormCheckDate";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GridView grvMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private GridColumn colCt_oms;
        private GridColumn colcdat;
        private OurButton psbDelete;
        private OurButton psbClose;

        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("CHECKDATE");
            grdMain.DataSource = this.mainList;
            await GetData();

            StringBuilder caption = new StringBuilder(DallanoStrings.FormCheckDate_ExtraControledatums);

            if (!kenmerk.IsNullOrWhiteSpace())
                caption.AppendFormat(" - {0}", kenmerk);

            this.Text = caption.ToString();
        }

        private async Task GetData()
        {
            var newList = await repo.GetCheckDateList((int)table, tableId);
            grdMain.RefreshFromNewList<CheckDateModel>(this.grvMain, this.mainList, newList);
        }

        private async void psbNew_Click(object sender, EventArgs e)
        {
            FormCheckDateEdit newForm = new FormCheckDateEdit(table, tableId);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.MainId = -1;
            await newForm.Show();
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            CheckDateModel model = grdMain.GetFocusedObject(grvMain) as CheckDateModel;
            if (model != null)
            {
                FormCheckDateEdit newForm = new FormCheckDateEdit(table, tableId);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.MainId = model.id;
                await newForm.Show();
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
            CheckDateModel model = grdMain.GetFocusedObject(grvMain) as CheckDateModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, DallanoStrings.FormCheckDate_DatumVerwDoorgaan,false))
                {
                    if (await repo.DeleteCheckDate((int)table, model.id))
                        MessengerHelper.SendOurRefreshMessage("CHECKDATE");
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
