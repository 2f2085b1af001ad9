namespace Regelneef
{
	partial class FormUrenbrief
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUrenbrief));
			this.label7 = new DevExpress.XtraEditors.LabelControl();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkl_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfi_naam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.psbClose = new WelveVio.OurButton();
			this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
			this.cmbUk_fi_id = new WelveVio.OurLookUpEdit();
			this.psbPrintBrief = new WelveVio.OurButton();
			this.ctrlWeek = new WelveVio.CtrlWeek();
			this.cmbSplits = new WelveVio.OurComboBoxEdit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbPrintBrief)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSplits)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSplits.Properties)).BeginInit();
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
			this.grdMain.CustomSortColumnNames = null;
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grvMain});
			// 
			// grvMain
			// 
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colkl_naam,
			this.colkl_plaats,
			this.colfi_naam});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			// 
			// colkl_naam
			// 
			resources.ApplyResources(this.colkl_naam, "colkl_naam");
			this.colkl_naam.FieldName = "kl_naam";
			this.colkl_naam.Name = "colkl_naam";
			this.colkl_naam.OptionsColumn.AllowEdit = false;
			this.colkl_naam.OptionsColumn.ReadOnly = true;
			this.colkl_naam.OptionsFilter.AllowFilter = false;
			// 
			// colkl_plaats
			// 
			resources.ApplyResources(this.colkl_plaats, "colkl_plaats");
			this.colkl_plaats.FieldName = "kl_plaats";
			this.colkl_plaats.Name = "colkl_plaats";
			this.colkl_plaats.OptionsColumn.AllowEdit = false;
			this.colkl_plaats.OptionsColumn.ReadOnly = true;
			this.colkl_plaats.OptionsFilter.AllowFilter = false;
			// 
			// colfi_naam
			// 
			resources.ApplyResources(this.colfi_naam, "colfi_naam");
			this.colfi_naam.FieldName = "fi_naam";
			this.colfi_naam.Name = "colfi_naam";
			this.colfi_naam.OptionsColumn.AllowEdit = false;
			this.colfi_naam.OptionsColumn.ReadOnly = true;
			this.colfi_naam.OptionsFilter.AllowFilter = false;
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
			// psbPrintBrief
			// 
			resources.ApplyResources(this.psbPrintBrief, "psbPrintBrief");
			this.psbPrintBrief.Name = "psbPrintBrief";
			this.psbPrintBrief.Click += new System.EventHandler(this.psbPrintBrief_Click);
			// 
			// ctrlWeek
			// 
			resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
			this.ctrlWeek.Name = "ctrlWeek";
			this.ctrlWeek.WeekViaDateVisible = true;
			this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
			// 
			// cmbSplits
			// 
			this.cmbSplits.BindByName = false;
			resources.ApplyResources(this.cmbSplits, "cmbSplits");
			this.cmbSplits.Name = "cmbSplits";
			this.cmbSplits.Properties.AutoHeight = ((bool)(resources.GetObject("cmbSplits.Properties.AutoHeight")));
			this.cmbSplits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSplits.Properties.Buttons"))))});
			this.cmbSplits.Properties.Items.AddRange(new object[] {
			resources.GetString("cmbSplits.Properties.Items"),
			resources.GetString("cmbSplits.Properties.Items1"),
			resources.GetString("cmbSplits.Properties.Items2")});
			this.cmbSplits.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// FormUrenbrief
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.cmbSplits);
			this.Controls.Add(this.ctrlWeek);
			this.Controls.Add(this.psbPrintBrief);
			this.Controls.Add(this.cmbUk_fi_id);
			this.Controls.Add(this.lblFilialen);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.grdMain);
			this.Controls.Add(this.label7);
			this.Name = "FormUrenbrief";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUk_fi_id)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbPrintBrief)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSplits.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSplits)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl label7;
		private WelveVio.OurXtraGrid grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private DevExpress.XtraEditors.LabelControl label1;
		private WelveVio.OurButton psbClose;
		private DevExpress.XtraGrid.Columns.GridColumn colkl_naam;
		private DevExpress.XtraGrid.Columns.GridColumn colkl_plaats;
		private DevExpress.XtraGrid.Columns.GridColumn colfi_naam;
		private WelveVio.OurLookUpEdit cmbUk_fi_id;
		private WelveVio.OurButton psbPrintBrief;
		private DevExpress.XtraEditors.LabelControl lblFilialen;
		private WelveVio.CtrlWeek ctrlWeek;
		private WelveVio.OurComboBoxEdit cmbSplits;
	}
}
