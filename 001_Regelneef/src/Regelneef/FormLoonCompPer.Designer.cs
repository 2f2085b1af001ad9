using WelveVio;

namespace Regelneef
{
  partial class FormLoonCompPer
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing)							{
				if (components != null)	{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoonCompPer));
			grdMain = new OurXtraGrid();
			grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			collc_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			collc_code = new DevExpress.XtraGrid.Columns.GridColumn();
			psbClose = new OurButton();
			psbSelect = new OurButton();
			((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbSelect).BeginInit();
			SuspendLayout();
			// 
			// grdMain
			// 
			resources.ApplyResources(grdMain, "grdMain");
			grdMain.CustomSortColumnNames = (System.Collections.Generic.List<string>)null;
			grdMain.MainView = grvMain;
			grdMain.Name = "grdMain";
			grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
			grdMain.OurSelect += psbSelect_Click;
			grdMain.OurDataRefresh += grdMain_OurDataRefresh;
			// 
			// grvMain
			// 
			grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { collc_oms, collc_code });
			grvMain.GridControl = grdMain;
			grvMain.Name = "grvMain";
			grvMain.OptionsView.ColumnAutoWidth = false;
			// 
			// collc_oms
			// 
			resources.ApplyResources(collc_oms, "collc_oms");
			collc_oms.FieldName = "lp_oms";
			collc_oms.Name = "collc_oms";
			collc_oms.OptionsFilter.AllowFilter = false;
			// 
			// collc_code
			// 
			resources.ApplyResources(collc_code, "collc_code");
			collc_code.FieldName = "lp_code";
			collc_code.Name = "collc_code";
			collc_code.OptionsFilter.AllowFilter = false;
			// 
			// psbClose
			// 
			resources.ApplyResources(psbClose, "psbClose");
			psbClose.Name = "psbClose";
			psbClose.Click += psbClose_Click;
			// 
			// psbSelect
			// 
			resources.ApplyResources(psbSelect, "psbSelect");
			psbSelect.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbSelect.Appearance.Font");
			psbSelect.Appearance.Options.UseFont = true;
			psbSelect.Name = "psbSelect";
			psbSelect.Click += psbSelect_Click;
			// 
			// FormLoonCompPer
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(psbSelect);
			Controls.Add(psbClose);
			Controls.Add(grdMain);
			Name = "FormLoonCompPer";
			OurBeforeShow += BeforeShow;
			((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
			((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
			((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
			((System.ComponentModel.ISupportInitialize)psbSelect).EndInit();
			ResumeLayout(false);
		}

		#endregion

		private System.Collections.Generic.List<RegelneefShared.LoonCompPerModel> mainList;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private OurXtraGrid grdMain;
		private OurButton psbClose;
		private OurButton psbSelect;
		private DevExpress.XtraGrid.Columns.GridColumn collc_oms;
		private DevExpress.XtraGrid.Columns.GridColumn collc_code;
		private RegelneefShared.ILoonCompRepo repo;
	}
}
