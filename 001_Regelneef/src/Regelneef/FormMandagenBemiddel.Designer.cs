using WelveVio;

namespace Regelneef
{
    partial class FormMandagenBemiddel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMandagenBemiddel));
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfi_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbm_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpl_locatie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpl_ordernr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplaatsingcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwerkbriefcountsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbClose = new WelveVio.OurButton();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.cmbUk_fi_id = new WelveVio.OurLookUpEdit();
            this.psbMaken = new WelveVio.OurButton();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMaken)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMain.CustomSortColumnNames")));
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkl_naam,
            this.colfi_naam,
            this.colbm_naam,
            this.colpl_locatie,
            this.colpl_ordernr,
            this.colplaatsingcount,
            this.colwerkbriefcountsum});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colfi_naam, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkl_naam
            // 
            resources.ApplyResources(this.colkl_naam, "colkl_naam");
            this.colkl_naam.FieldName = "kl_naam";
            this.colkl_naam.Name = "colkl_naam";
            // 
            // colfi_naam
            // 
            resources.ApplyResources(this.colfi_naam, "colfi_naam");
            this.colfi_naam.FieldName = "fi_naam";
            this.colfi_naam.Name = "colfi_naam";
            // 
            // colbm_naam
            // 
            resources.ApplyResources(this.colbm_naam, "colbm_naam");
            this.colbm_naam.FieldName = "bm_naam";
            this.colbm_naam.Name = "colbm_naam";
            // 
            // colpl_locatie
            // 
            resources.ApplyResources(this.colpl_locatie, "colpl_locatie");
            this.colpl_locatie.FieldName = "pl_locatie";
            this.colpl_locatie.Name = "colpl_locatie";
            // 
            // colpl_ordernr
            // 
            resources.ApplyResources(this.colpl_ordernr, "colpl_ordernr");
            this.colpl_ordernr.FieldName = "pl_ordernr";
            this.colpl_ordernr.Name = "colpl_ordernr";
            // 
            // colplaatsingcount
            // 
            this.colplaatsingcount.AppearanceHeader.Options.UseTextOptions = true;
            this.colplaatsingcount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colplaatsingcount, "colplaatsingcount");
            this.colplaatsingcount.FieldName = "plaatsingcount";
            this.colplaatsingcount.Name = "colplaatsingcount";
            // 
            // colwerkbriefcountsum
            // 
            this.colwerkbriefcountsum.AppearanceHeader.Options.UseTextOptions = true;
            this.colwerkbriefcountsum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colwerkbriefcountsum, "colwerkbriefcountsum");
            this.colwerkbriefcountsum.FieldName = "werkbriefcount";
            this.colwerkbriefcountsum.Name = "colwerkbriefcountsum";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
            // 
            // cmbUk_fi_id
            // 
            resources.ApplyResources(this.cmbUk_fi_id, "cmbUk_fi_id");
            this.cmbUk_fi_id.Name = "cmbUk_fi_id";
            this.cmbUk_fi_id.OurReadOnly = false;
            this.cmbUk_fi_id.PopupWidthSameAsControlWidth = true;
            this.cmbUk_fi_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUk_fi_id.Properties.Buttons"))))});
            this.cmbUk_fi_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbUk_fi_id.Properties.PopupWidth = 100;
            this.cmbUk_fi_id.Properties.ShowHeader = false;
            this.cmbUk_fi_id.EditValueChanged += new System.EventHandler(this.cmbUk_fi_id_EditValueChanged);
            // 
            // psbMaken
            // 
            resources.ApplyResources(this.psbMaken, "psbMaken");
            this.psbMaken.Name = "psbMaken";
            this.psbMaken.Click += new System.EventHandler(this.psbMaken_Click);
            // 
            // ctrlWeek
            // 
            this.ctrlWeek.AlwaysShowCurrentWeek = true;
            resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
            this.ctrlWeek.MaxYear = System.DateTime.Parse("2099-01-01");
            this.ctrlWeek.MinYear = System.DateTime.Parse("2023-01-01");
            this.ctrlWeek.Name = "ctrlWeek";
            this.ctrlWeek.ShowCurrentWeek = false;
            this.ctrlWeek.WeekViaDateVisible = true;
            this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
            // 
            // FormMandagenBemiddel
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlWeek);
            this.Controls.Add(this.psbMaken);
            this.Controls.Add(this.cmbUk_fi_id);
            this.Controls.Add(this.lblFilialen);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.label7);
            this.Name = "FormMandagenBemiddel";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMaken)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label7;
        private OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraEditors.LabelControl label1;
        private OurButton psbClose;
        private OurLookUpEdit cmbUk_fi_id;
        private OurButton psbMaken;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private CtrlWeek ctrlWeek;
        private DevExpress.XtraGrid.Columns.GridColumn colkl_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colfi_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colbm_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colpl_locatie;
        private DevExpress.XtraGrid.Columns.GridColumn colpl_ordernr;
        private DevExpress.XtraGrid.Columns.GridColumn colplaatsingcount;
        private DevExpress.XtraGrid.Columns.GridColumn colwerkbriefcountsum;
    }
}
