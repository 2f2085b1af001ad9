/*
 * Lists contact records for a date range and a set of checked branches in a grid whose columns
 * come from a report definition (rep), with an Excel export and a button or grid choice that opens
 * an edit form for the focused row. BeforeShow prepares the controls, binds the grid to mainList,
 * builds rep and its columns, then loads data once. GetData turns the current control values into
 * criteria, fetches a list sorted by rep.SortOrder and passes old and new lists to
 * grdMain.RefreshFromNewList. The search button, Enter in the filter controls, the period buttons,
 * the grid's refresh event and a report change all lead to GetData. rep must exist before
 * CreateColumns or GetData runs.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraEditors;
#endregion

namespace Regelneef
{
	/// <summary>
	/// <incl>
	/// Form to show the contact
	/// </incl>
	/// </summary>
	public class FormContact : FormAppBase2
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Bound once as the grid's DataSource in BeforeShow; later fetches pass it together with
		/// the new result to RefreshFromNewList instead of rebinding the grid.
		/// </summary>
		List<ContactModel> mainList;
		IDiversenRepo repo;
		/// <summary>
		/// Set only after a repository call has returned, so if a fetch throws it keeps the
		/// criteria of the previous fetch.
		/// </summary>
		DiversenRepoGetContactListCriteria latestCriteria;
		/// <summary>
		/// Null until BeforeShow creates it; CreateColumns and GetData dereference it.
		/// </summary>
		Rep rep;
		private GridView grvMain;
		private DevExpress.XtraEditors.GroupControl groupBox1;
		private SearchButton psbSearch;
		private CtrlFiliaal CtrlFiliaal;
		private DevExpress.XtraEditors.LabelControl lblFilialen;
		private OurXtraGrid grdMain;
		private DevExpress.XtraGrid.Columns.GridColumn colDummy;
		private OurButton psbClose;
		private OurButton psbDetailEdit;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private OurDateEdit sleEindDatum;
		private OurDateEdit sleStartDatum;
		private global::Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
		private WelveVio.ctrlRepController ctrlRepController;
		private WelveVio.OurCheckBox chbExclSms;
		private WelveVio.ctrlRepExcel ctrlRepExcel;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public FormContact()
		{
			InitializeComponent();
			mainList = new List<ContactModel>();
			// Resolved once here and reused by every GetData call.
			repo = AppRoot.Get<IDiversenRepo>();
			AppClass.Instance.SetGridDefaults(grvMain);
			grvMain.OptionsView.RowAutoHeight = true;
			GridViewForSelection = grvMain;
		}
		#endregion //Constructors
        #region Designer
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContact));
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.psbClose = new WelveVio.OurButton();
			this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
			this.chbExclSms = new WelveVio.OurCheckBox();
			this.ctrlRepController = new WelveVio.ctrlRepController();
			this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
			this.sleEindDatum = new WelveVio.OurDateEdit();
			this.sleStartDatum = new WelveVio.OurDateEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.CtrlFiliaal = new Regelneef.CtrlFiliaal();
			this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
			this.psbSearch = new Regelneef.SearchButton();
			this.psbDetailEdit = new WelveVio.OurButton();
			this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chbExclSms.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDetailEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// grdMain
			// 
			resources.ApplyResources(this.grdMain, "grdMain");
			this.grdMain.CustomSortColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMain.CustomSortColumnNames")));
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
			this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbDetailEdit_Click);
			this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
			// 
			// grvMain
			// 
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			this.grvMain.OptionsView.ColumnAutoWidth = false;
			// 
			// colDummy
			// 
			this.colDummy.Name = "colDummy";
			// 
			// psbClose
			// 
			resources.ApplyResources(this.psbClose, "psbClose");
			this.psbClose.Name = "psbClose";
			this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
			this.groupBox1.Controls.Add(this.chbExclSms);
			this.groupBox1.Controls.Add(this.ctrlRepController);
			this.groupBox1.Controls.Add(this.ctrlPeriodController);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.sleEindDatum);
			this.groupBox1.Controls.Add(this.sleStartDatum);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.CtrlFiliaal);
			this.groupBox1.Controls.Add(this.lblFilialen);
			this.groupBox1.Controls.Add(this.psbSearch);
			this.groupBox1.Name = "groupBox1";
			// 
			// chbExclSms
			// 
			this.chbExclSms.BindByName = false;
			resources.ApplyResources(this.chbExclSms, "chbExclSms");
			this.chbExclSms.Name = "chbExclSms";
			this.chbExclSms.Properties.Caption = resources.GetString("chbExclSms.Properties.Caption");
			// 
			// ctrlRepController
			// 
			resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
			this.ctrlRepController.Name = "ctrlRepController";
			this.ctrlRepController.Rep = null;
			this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
			// 
			// ctrlPeriodController
			// 
			this.ctrlPeriodController.CalendarVisible = true;
			resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
			this.ctrlPeriodController.Name = "ctrlPeriodController";
			this.ctrlPeriodController.PreviousNextVisible = true;
			this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
			this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
			this.ctrlPeriodController.OurPeriodButtonPressed += new global::Regelneef.Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
			// 
			// sleEindDatum
			// 
			this.sleEindDatum.BindByName = true;
			resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
			this.sleEindDatum.Name = "sleEindDatum";
			this.sleEindDatum.OurReadOnly = false;
			this.sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
			this.sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
			this.sleEindDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleEindDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleEindDatum.Properties.ShowWeekNumbers = true;
			this.sleEindDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// sleStartDatum
			// 
			this.sleStartDatum.BindByName = true;
			resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
			this.sleStartDatum.Name = "sleStartDatum";
			this.sleStartDatum.OurReadOnly = false;
			this.sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
			this.sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
			this.sleStartDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleStartDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleStartDatum.Properties.ShowWeekNumbers = true;
			this.sleStartDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// CtrlFiliaal
			// 
			resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
			this.CtrlFiliaal.Name = "CtrlFiliaal";
			this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// lblFilialen
			// 
			resources.ApplyResources(this.lblFilialen, "lblFilialen");
			this.lblFilialen.Name = "lblFilialen";
			// 
			// psbSearch
			// 
			resources.ApplyResources(this.psbSearch, "psbSearch");
			this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
			this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
			this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
			this.psbSearch.Name = "psbSearch";
			this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
			// 
			// psbDetailEdit
			// 
			resources.ApplyResources(this.psbDetailEdit, "psbDetailEdit");
			this.psbDetailEdit.Name = "psbDetailEdit";
			this.psbDetailEdit.Click += new System.EventHandler(this.psbDetailEdit_Click);
			// 
			// ctrlRepExcel
			// 
			resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
			this.ctrlRepExcel.Name = "ctrlRepExcel";
			this.ctrlRepExcel.Rep = null;
			this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
			// 
			// FormContact
			// 
			this.AdjustToBiggerScreen = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.ctrlRepExcel);
			this.Controls.Add(this.psbDetailEdit);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.grdMain);
			this.Name = "FormContact";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chbExclSms.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDetailEdit)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion //Windows Form Designer generated code
        #endregion //Designer

		#region Procedures and Functions
		private async Task BeforeShow(object sender, EventArgs e)
		{
			CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
			// Default range covers seven days including today: if today is the 10th, start is the
			// 4th and end is the 10th.
			sleStartDatum.DateTime = DateTime.Today.AddDays(-6);
			sleEindDatum.DateTime = DateTime.Today;

			// Bound before the first fetch so RefreshFromNewList works on the list the grid
			// already shows.
			grdMain.DataSource = mainList;
			rep = new Rep(15, RepTypeEnum.Grid, false);
			rep.SetControl(ctrlRepController, ctrlRepExcel);
			AppFunctions.SetRepLanguage(rep);
			// Columns are built from rep only after it is created and attached to the report
			// controls, and before the first fetch.
			CreateColumns();
			await GetData();
			// Excel export stays disabled when the application does not enable it.
			if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;
		}

		private async Task GetData()
		{
			// If either editor holds no date, no fetch is done and the grid keeps its rows.
			if (!(sleStartDatum.EditValue is DateTime) || !(sleEindDatum.EditValue is DateTime)) return;
			var crit = new DiversenRepoGetContactListCriteria();
			crit.Datum1 = (DateTime)sleStartDatum.EditValue;
			// The end date goes through Add1439Minutes; 1439 minutes is 23 hours 59 minutes.
			crit.Datum2 = ((DateTime)sleEindDatum.EditValue).Add1439Minutes();
			crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
			crit.ExclSms = chbExclSms.Checked;
			
			// Row order comes from the report's sort order, not from the grid's sort state.
			List<ContactModel> newList = await repo.GetContactList(crit, rep.SortOrder); 
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
			latestCriteria = crit;
		}

		#endregion //Procedures and Functions

		#region Event Handlers
		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Also called by the period controller's buttons and, through PerformClick, by Enter in
		/// the filter controls.
		/// </summary>
		private async void psbSearch_Click(object sender, EventArgs e)
		{
			if (doValidate())
			{
				await GetData();
			}
		}

		/// <summary>
		/// Always returns true, so every search goes to GetData.
		/// </summary>
		private bool doValidate()
		{
			bool ok = true;
			return ok;
		}

		/// <summary>
		/// Uses its own Excel report object; when the user cancels it, nothing is exported.
		/// </summary>
		private void ctrlRepExcel_OurClick(object sender, EventArgs e)
		{
			Rep repExcel = new Rep(15, RepTypeEnum.Excel, true);
			AppFunctions.SetRepLanguage(repExcel);
			if (!repExcel.CancelledByUser) PlanlijstExcel(repExcel);
		}

		/// <summary>
		/// Reloads from the current control values, not from latestCriteria.
		/// </summary>
		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
            await GetData();
		}
		#endregion //Event Handlers

		/// <summary>
		/// Adds one column per report field with visible indexes 0, 1, 2… in list order; it only
		/// appends, so callers must clear grvMain.Columns first or columns repeat. Cells are
		/// top-aligned because rows auto-size their height.
		/// </summary>
		private void CreateColumns()
		{
			int colVisibleIndex = 0;
			foreach (RepFieldModel rfModel in rep.RepFieldList)
			{
				GridColumn column = rep.RepGridColumn(rfModel);
				column.VisibleIndex = colVisibleIndex++;
				column.AppearanceCell.Options.UseTextOptions = true;
				column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
				// The contact type column shows the shared image combo instead of the raw value.
				if (column.FieldName == "contacttypeid")
				{
					column.ImageAlignment = System.Drawing.StringAlignment.Center;
					column.ColumnEdit = AppClass.Instance.imageComboBoxActie;
				}
				grvMain.Columns.Add(column);
			}
		}

		private void PlanlijstExcel(Rep repExcel)
		{
			int fieldNumberInExcel = 0;
			int excelRow = 0;
			int excelRowStart = 2;
			string fileName = "";
			bool ok = true;
			string xtitle = Text + " (" + SoltaZaStrings.Excel + ")";
			fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);
			using (new HourGlass())
			{
                List<ContactModel> storedObjects;
                // Exports either the selected rows or all rows the grid holds, as the export
                // report chooses.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.OnlySelectedRecords) storedObjects = grdMain.GetSelectedObjects<ContactModel>(grvMain);
				else storedObjects = grdMain.GetObjects<ContactModel>(grvMain);
                // Dynamic LINQ parses the sort order string at run time.
                storedObjects = storedObjects.AsQueryable().OrderBy(repExcel.SortOrder).ToList();
                DataTable dataTable = DataHelper.ConvertToDataTable(storedObjects);
				repExcel.RegisterGrouping(dataTable);
				Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
				Syncfusion.XlsIO.IWorkbook workbook = repExcel.CreateWorkbook(1, repExcel.RepModel);
				workbook.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
				Syncfusion.XlsIO.IWorksheet worksheet = workbook.Worksheets[0];
                excelRow = dataTable.Rows.Count;
                foreach (RepFieldModel rfModel in repExcel.RepFieldList)
				{
					string fieldName = rfModel.bf_fieldname;
                    // Only these five field types get a worksheet column; any other field is
                    // skipped and does not use a column number, so with VARCHAR, a field of
                    // another type, then INT, the two kept fields become columns 1 and 2.
                    switch (rfModel.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "VARCHARMULTI":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            break;
                        default:
                            continue;
                    }
                    fieldNumberInExcel++;
                    repExcel.RepExcelColumn(rfModel, worksheet, fieldNumberInExcel, dataTable, excelRowStart, excelRow, fieldName);
				}
				repExcel.SetPageSettings(worksheet, repExcel.RepModel, Text, "");
				try
				{
                    // If saving fails, for example because the file is open elsewhere, an error
                    // box is shown and the file is not opened.
                    workbook.SaveAs(fileName);
				}
				catch (Exception)
				{
					OF.ErrorBox(xtitle, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, fileName));
					ok = false;
				}
				finally
				{
					// The workbook is closed whether or not saving succeeded.
					workbook.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
				}
				if (ok == true)
				{
					OF.MakeFileReadOnly(fileName);
					OF.LaunchFile(fileName);
				}
			}
        }

		private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            // Goes through the button so Enter follows the same path as a click.
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

		private async void psbDetailEdit_Click(object sender, EventArgs e)
		{
            try
            {
                // Disabled while a form opens so a second click cannot start another; the finally
                // block turns it on again even if opening throws.
                psbDetailEdit.Enabled = false;
                ContactModel model = grdMain.GetFocusedObject(grvMain) as ContactModel;
                if (model != null)
                {
                    // The lowercased type picks one of six edit forms; any other value opens
                    // nothing.
                    string actieType = model.contacttype.ToLower();
                    // Klant, accom, auto, aanvraag, uzk, bemiddel
                    int id = model.objectid;
                    if (actieType == "klant")
                    {
                        await FormKlantEdit.StartForm(id, CurrentScreen);
                    }
                    else if (actieType == "uzk")
                    {
                        await FormUzkEdit.StartForm(id, CurrentScreen);
                    }
                    else if (actieType == "accom")
                    {
                        await FormAccomEdit.StartForm(id, CurrentScreen);
                    }
                    else if (actieType == "auto")
                    {
                        await FormAutoEdit.StartForm(id, CurrentScreen);
                    }
                    else if (actieType == "aanvraag")
                    {
                        // These two types are opened through an instance with a target and MainId
                        // instead of a static StartForm.
                        FormAanvraagEdit newForm = new FormAanvraagEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                        newForm.MainId = id;
                        await newForm.Show();
                    }
                    else if (actieType == "bemiddel")
                    {
                        FormBemiddelEdit newForm = new FormBemiddelEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                        newForm.MainId = id;
                        await newForm.Show();
                    }
                }
            }
            finally
            {
                psbDetailEdit.Enabled = true;
            }
        }

		private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
		{
			// Cleared first because CreateColumns only appends; the following fetch uses the
			// report's current sort order.
			grvMain.Columns.Clear();
			CreateColumns();
			await GetData();
			Application.DoEvents();
		}
	}
}
