#region

using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using System.ComponentModel;
using System.Drawing;

#endregion

namespace Regelneef;

partial class FormExportWerkbrief
{
	private IContainer components = null;

	private OurButton psbClose;
	private OurButton psbExport;
	private OurButton psbDelete;
	private OurXtraGrid grdMain;
	private GridView grvMain;
	private GridColumn coluk_naam;
	private LabelControl label1;
	private GridColumn coluk_persnr;
	private GridColumn colkl_naam;
	private GridColumn colpl_start;
	private GridColumn colpl_eind;
	private GridColumn colpw_week;
	private GridColumn colkl_debnr;
	private MemoEdit mleInfo;
	private OurLookUpEdit cmbFormaat;
	private OurButton psbHelp;
	private OurButton psbRegelTransport;
	private GridColumn colfi_naam;

	#region Windows Form Designer generated code

	private void InitializeComponent()
	{
		var resources = new ComponentResourceManager(typeof(FormExportWerkbrief));
		psbClose = new OurButton();
		psbExport = new OurButton();
		psbDelete = new OurButton();
		grdMain = new OurXtraGrid();
		grvMain = new GridView();
		coluk_persnr = new GridColumn();
		coluk_naam = new GridColumn();
		colkl_naam = new GridColumn();
		colpl_start = new GridColumn();
		colpl_eind = new GridColumn();
		colpw_week = new GridColumn();
		colkl_debnr = new GridColumn();
		label1 = new LabelControl();
		mleInfo = new MemoEdit();
		cmbFormaat = new OurLookUpEdit();
		psbHelp = new OurButton();
		psbRegelTransport = new OurButton();
		colfi_naam = new GridColumn();
		((ISupportInitialize)psbClose).BeginInit();
		((ISupportInitialize)psbExport).BeginInit();
		((ISupportInitialize)psbDelete).BeginInit();
		((ISupportInitialize)grdMain).BeginInit();
		((ISupportInitialize)grvMain).BeginInit();
		((ISupportInitialize)mleInfo.Properties).BeginInit();
		((ISupportInitialize)cmbFormaat).BeginInit();
		((ISupportInitialize)cmbFormaat.Properties).BeginInit();
		((ISupportInitialize)psbHelp).BeginInit();
		((ISupportInitialize)psbRegelTransport).BeginInit();
		SuspendLayout();
		// 
		// psbClose
		// 
		resources.ApplyResources(psbClose, "psbClose");
		psbClose.Name = "psbClose";
		psbClose.Click += psbClose_Click;
		// 
		// psbExport
		// 
		resources.ApplyResources(psbExport, "psbExport");
		psbExport.Appearance.Font = (Font)resources.GetObject("psbExport.Appearance.Font");
		psbExport.Appearance.Options.UseFont = true;
		psbExport.Name = "psbExport";
		psbExport.Click += psbExport_Click;
		// 
		// psbDelete
		// 
		resources.ApplyResources(psbDelete, "psbDelete");
		psbDelete.Name = "psbDelete";
		psbDelete.Click += psbDelete_Click;
		// 
		// grdMain
		// 
		resources.ApplyResources(grdMain, "grdMain");
		grdMain.CustomSortColumnNames = null;
		grdMain.MainView = grvMain;
		grdMain.Name = "grdMain";
		grdMain.ViewCollection.AddRange(new BaseView[] { grvMain });
		// 
		// grvMain
		// 
		grvMain.Columns.AddRange(new GridColumn[] { coluk_persnr, coluk_naam, colkl_naam, colpl_start, colpl_eind, colpw_week, colkl_debnr, colfi_naam });
		grvMain.GridControl = grdMain;
		grvMain.Name = "grvMain";
		grvMain.OptionsView.ColumnAutoWidth = false;
		// 
		// coluk_persnr
		// 
		resources.ApplyResources(coluk_persnr, "coluk_persnr");
		coluk_persnr.FieldName = "uk_persnr";
		coluk_persnr.Name = "coluk_persnr";
		coluk_persnr.OptionsFilter.AllowFilter = false;
		// 
		// coluk_naam
		// 
		resources.ApplyResources(coluk_naam, "coluk_naam");
		coluk_naam.FieldName = "uk_naam";
		coluk_naam.Name = "coluk_naam";
		coluk_naam.OptionsFilter.AllowFilter = false;
		coluk_naam.SortMode = ColumnSortMode.DisplayText;
		// 
		// colkl_naam
		// 
		resources.ApplyResources(colkl_naam, "colkl_naam");
		colkl_naam.FieldName = "kl_naam";
		colkl_naam.Name = "colkl_naam";
		colkl_naam.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
		// 
		// colpl_start
		// 
		resources.ApplyResources(colpl_start, "colpl_start");
		colpl_start.DisplayFormat.FormatString = "dd-MM-yyyy";
		colpl_start.DisplayFormat.FormatType = FormatType.DateTime;
		colpl_start.FieldName = "pl_start";
		colpl_start.Name = "colpl_start";
		colpl_start.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
		// 
		// colpl_eind
		// 
		resources.ApplyResources(colpl_eind, "colpl_eind");
		colpl_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
		colpl_eind.DisplayFormat.FormatType = FormatType.DateTime;
		colpl_eind.FieldName = "pl_eind";
		colpl_eind.Name = "colpl_eind";
		colpl_eind.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
		// 
		// colpw_week
		// 
		colpw_week.AppearanceCell.Options.UseTextOptions = true;
		colpw_week.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
		resources.ApplyResources(colpw_week, "colpw_week");
		colpw_week.FieldName = "pw_week";
		colpw_week.Name = "colpw_week";
		colpw_week.OptionsFilter.AllowFilter = false;
		// 
		// colkl_debnr
		// 
		resources.ApplyResources(colkl_debnr, "colkl_debnr");
		colkl_debnr.FieldName = "kl_debnr";
		colkl_debnr.Name = "colkl_debnr";
		colkl_debnr.OptionsFilter.AllowFilter = false;
		// 
		// label1
		// 
		resources.ApplyResources(label1, "label1");
		label1.Name = "label1";
		// 
		// mleInfo
		// 
		resources.ApplyResources(mleInfo, "mleInfo");
		mleInfo.Name = "mleInfo";
		mleInfo.Properties.ReadOnly = true;
		// 
		// cmbFormaat
		// 
		resources.ApplyResources(cmbFormaat, "cmbFormaat");
		cmbFormaat.Name = "cmbFormaat";
		cmbFormaat.OurReadOnly = false;
		cmbFormaat.PopupWidthSameAsControlWidth = true;
		cmbFormaat.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cmbFormaat.Properties.Buttons")) });
		cmbFormaat.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(resources.GetString("cmbFormaat.Properties.Columns"), resources.GetString("cmbFormaat.Properties.Columns1")) });
		cmbFormaat.Properties.PopupFormMinSize = new Size(10, 0);
		cmbFormaat.Properties.PopupWidth = 100;
		cmbFormaat.Properties.ShowHeader = false;
		cmbFormaat.EditValueChanged += cmbFormaat_EditValueChanged;
		// 
		// psbHelp
		// 
		psbHelp.ImageOptions.SvgImage = (SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
		psbHelp.ImageOptions.SvgImageSize = new Size(16, 16);
		psbHelp.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
		resources.ApplyResources(psbHelp, "psbHelp");
		psbHelp.Name = "psbHelp";
		psbHelp.Click += psbHelp_Click;
		// 
		// psbRegelTransport
		// 
		resources.ApplyResources(psbRegelTransport, "psbRegelTransport");
		psbRegelTransport.Name = "psbRegelTransport";
		psbRegelTransport.Click += psbRegelTransport_Click;
		// 
		// colfi_naam
		// 
		resources.ApplyResources(colfi_naam, "colfi_naam");
		colfi_naam.FieldName = "fi_naam";
		colfi_naam.Name = "colfi_naam";
		// 
		// FormExportWerkbrief
		// 
		resources.ApplyResources(this, "$this");
		Controls.Add(psbRegelTransport);
		Controls.Add(psbHelp);
		Controls.Add(cmbFormaat);
		Controls.Add(mleInfo);
		Controls.Add(label1);
		Controls.Add(psbDelete);
		Controls.Add(grdMain);
		Controls.Add(psbExport);
		Controls.Add(psbClose);
		HelpTopic = "Exporteren_werkbrieven.htm";
		Name = "FormExportWerkbrief";
		OurBeforeShow += BeforeShow;
		FormClosed += FormExportWerkbrief_FormClosed;
		((ISupportInitialize)psbClose).EndInit();
		((ISupportInitialize)psbExport).EndInit();
		((ISupportInitialize)psbDelete).EndInit();
		((ISupportInitialize)grdMain).EndInit();
		((ISupportInitialize)grvMain).EndInit();
		((ISupportInitialize)mleInfo.Properties).EndInit();
		((ISupportInitialize)cmbFormaat.Properties).EndInit();
		((ISupportInitialize)cmbFormaat).EndInit();
		((ISupportInitialize)psbHelp).EndInit();
		((ISupportInitialize)psbRegelTransport).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	#endregion
}
