/*
 * Lists UitleenTariefSelectModel rows for the ids in UitleenIds and lets the user pick one. A
 * caller fills UitleenIds and may call SetTargetInfo before the form shows. BeforeShow then binds
 * the grid to mainList, loads rows through GetData with those ids as criteria, and writes a helper
 * label from the target strings. The select button and the grid's select event both lead to
 * AcceptSelection, and the grid's refresh event reloads with the current ids.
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
    public class FormUitleenTariefSelect : FormAppBase2
    {
        /// <summary>
        /// This list is read only in GetData, so changes made after the form shows take effect at
        /// the next reload.
        /// </summary>
        public List<int> UitleenIds = new List<int>();
        private List<UitleenTariefSelectModel> mainList;

        private IUitleenRepo repo; 

        /// <summary>
        /// Both target strings are read only in BeforeShow, where null or whitespace counts as
        /// absent.
        /// </summary>
        private string targetUzk;
        private string targetDiscipline;

        private GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbClose;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colut_tariefoms;
        private DevExpress.XtraGrid.Columns.GridColumn colut_tarief;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colui_naam;
        private LabelControl labelTargetInfo;
        private System.ComponentModel.IContainer components = null;

        public FormUitleenTariefSelect()
        {
            InitializeComponent();
            this.mainList = new List<UitleenTariefSelectModel>();
            this.repo = SoltaZa.AppRoot.Get<IUitleenRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            this.GridViewForSelection = grvMain;
            this.UserPermString = "FORMUITLEEN";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleenTariefSelect));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new GridView();
            this.colut_tariefoms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colut_tarief = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colui_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbClose = new OurButton();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.psbSelect = new OurButton();
            this.labelTargetInfo = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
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
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colut_tariefoms,
            this.colut_tarief,
            this.colui_naam});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colut_tariefoms
            // 
            resources.ApplyResources(this.colut_tariefoms, "colut_tariefoms");
            this.colut_tariefoms.FieldName = "ut_tariefoms";
            this.colut_tariefoms.Name = "colut_tariefoms";
            // 
            // colut_tarief
            // 
            this.colut_tarief.AppearanceCell.Options.UseTextOptions = true;
            this.colut_tarief.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colut_tarief.AppearanceHeader.Options.UseTextOptions = true;
            this.colut_tarief.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            resources.ApplyResources(this.colut_tarief, "colut_tarief");
            this.colut_tarief.FieldName = "ut_tarief";
            this.colut_tarief.Name = "colut_tarief";
            // 
            // colui_naam
            // 
            resources.ApplyResources(this.colui_naam, "colui_naam");
            this.colui_naam.FieldName = "ui_naam";
            this.colui_naam.Name = "colui_naam";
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
            this.dataColumn1.ColumnName = "kt_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "kt_oms";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "kt_tarief";
            this.dataColumn8.DataType = typeof(decimal);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // labelTargetInfo
            // 
            this.labelTargetInfo.AllowHtmlString = true;
            resources.ApplyResources(this.labelTargetInfo, "labelTargetInfo");
            this.labelTargetInfo.Name = "labelTargetInfo";
            // 
            // FormUitleenTariefSelect
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelTargetInfo);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grdMain);
            this.Name = "FormUitleenTariefSelect";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Set optional target context for the UI (uzk/discipline name).
        public void SetTargetInfo(string targetUzk, string targetDiscipline)
        {
            // This method only stores the values, so it must run before the form shows to affect
            // the label.
            this.targetUzk = targetUzk;
            this.targetDiscipline = targetDiscipline;
        }

        private async Task BeforeShow(object sender, System.EventArgs e)
        {

            grdMain.DataSource = this.mainList;
            await GetData();
            // Unlike FormKlantVia, this form keeps the select button visible in both modes.
            if (this.IsSelectForm)
            {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Tarief);
            }

            // Update the helper label to show which UZK/discipline the selection is for
            if (StringExtensions.IsNotNullOrWhiteSpace(targetUzk) && StringExtensions.IsNotNullOrWhiteSpace(targetDiscipline))
            {
                labelTargetInfo.Text = string.Format(RegelneefStrings.FormUitleenTariefSelect_SelectVoor_0_met_1_, targetUzk, targetDiscipline);
            }
            else if (StringExtensions.IsNotNullOrWhiteSpace(targetUzk) && StringExtensions.IsNullOrWhiteSpace(targetDiscipline))
            {
                // A discipline without a targetUzk falls to the generic text below. For example,
                // targetUzk "A" with a blank discipline gives the one-argument text here.
                labelTargetInfo.Text = string.Format(RegelneefStrings.FormUitleenTariefSelect_SelectVoor_0_, targetUzk);
            }
            else
            {
                labelTargetInfo.Text = string.Format(RegelneefStrings.FormUitleenTariefSelect_Select);
            }
        }

        private async Task GetData()
        {
            var crit = new GetUitleenTariefSelectListCrit();
            // The same list instance is passed, not a copy, and an empty list is sent as it is.
            crit.UitleenIds = this.UitleenIds;
            var newList = await this.repo.GetUitleenTariefSelectList(crit);
            grdMain.RefreshFromNewList(grvMain, this.mainList, newList);
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
    }
}
