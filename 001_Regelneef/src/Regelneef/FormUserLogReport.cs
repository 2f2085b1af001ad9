/*
 * Shows change-log entries fetched from IUserLogRepo for a date range, narrowed by the table,
 * record, changed sub-table and user filters the form was given. The constructor stores those
 * filters, and BeforeShow, hooked to OurBeforeShow, derives the display mode, sets default dates
 * and column visibility, builds the caption and loads the first data. The search button, Enter in
 * either date box, the period control and the grid's own refresh event all end in GetData, which
 * refreshes the bound mainList. AddUserFilter has to run before the form is shown, because
 * BeforeShow reads UserId.
 */
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
	public class FormUserLogReport : FormAppBase2
	{
		private string TableName = "";
		private int TableId = 0;
		private string ChangeTableName = "";
		private int ChangeTableId = 0;
		private int UserId = 0;
		private string UserName = "";

		private List<UserLogReportModel> mainList;
		private IUserLogRepo repo;
		/// <summary>
		/// Both flags are set once in BeforeShow and steer defaults, column visibility, the caption
		/// and whether the Open button shows.
		/// </summary>
		private bool ShowMultipleUzk;
		private bool ShowMultipleTablesForUser;
		/// <summary>
		/// Stays null unless ShowMultipleUzk is true, and is passed to the criteria either way.
		/// </summary>
		private List<int> FiliaalIds;

		private System.ComponentModel.IContainer components = null;
		private GridView grvMain;
		private OurXtraGrid grdMain;
		private OurButton psbClose;
		private DevExpress.XtraEditors.GroupControl groupBox1;
		private DevExpress.XtraEditors.LabelControl lblPeriode;
		private OurDateEdit sleEindDatum;
		private OurDateEdit sleStartDatum;
		private SearchButton psbSearch;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
		private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
		private DevExpress.XtraGrid.Columns.GridColumn colul_datetime;
		private DevExpress.XtraGrid.Columns.GridColumn colUs_naam;
		private DevExpress.XtraGrid.Columns.GridColumn colUl_changetablename;
		private DevExpress.XtraGrid.Columns.GridColumn colul_changerecordDesc;
		private DevExpress.XtraGrid.Columns.GridColumn colul_changeDesc;
		private OurButton psbOpen;
		private DevExpress.XtraGrid.Columns.GridColumn colul_recordDescCurrent;

		public FormUserLogReport(string tableName, int tableId, string changeTableName, int changeTableId) : base()
		{
			InitializeComponent();
			TableName = tableName;
			TableId = tableId;
			ChangeTableName = changeTableName;
			ChangeTableId = changeTableId;
			mainList = new List<UserLogReportModel>();
			repo = AppRoot.Get<IUserLogRepo>();
			AppClass.Instance.SetGridDefaults(grvMain);
			GridViewForSelection = grvMain;

			// Lets rows grow so multi-line text in the memo-edited change description column shows
			// in full.
			grvMain.OptionsView.RowAutoHeight = true;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserLogReport));
			grdMain = new OurXtraGrid();
			grvMain = new GridView();
			colul_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
			colUs_naam = new DevExpress.XtraGrid.Columns.GridColumn();
			colUl_changetablename = new DevExpress.XtraGrid.Columns.GridColumn();
			colul_changerecordDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			colul_changeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			colul_recordDescCurrent = new DevExpress.XtraGrid.Columns.GridColumn();
			psbClose = new OurButton();
			groupBox1 = new DevExpress.XtraEditors.GroupControl();
			ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
			sleEindDatum = new OurDateEdit();
			sleStartDatum = new OurDateEdit();
			label2 = new DevExpress.XtraEditors.LabelControl();
			lblPeriode = new DevExpress.XtraEditors.LabelControl();
			psbSearch = new SearchButton();
			psbOpen = new OurButton();
			((System.ComponentModel.ISupportInitialize)(grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(groupBox1)).BeginInit();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(sleEindDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleEindDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleStartDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(sleStartDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(psbSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(psbOpen)).BeginInit();
			SuspendLayout();
			// 
			// grdMain
			// 
			resources.ApplyResources(grdMain, "grdMain");
			grdMain.CustomSortColumnNames = null;
			grdMain.MainView = grvMain;
			grdMain.Name = "grdMain";
			grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			repositoryItemMemoEdit});
			grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			grvMain});
			grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(grdMain_OurDataRefresh);
			// 
			// grvMain
			// 
			grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colul_datetime,
			colUs_naam,
			colUl_changetablename,
			colul_changerecordDesc,
			colul_changeDesc,
			colul_recordDescCurrent});
			grvMain.GridControl = grdMain;
			grvMain.Name = "grvMain";
			grvMain.OptionsView.ColumnAutoWidth = false;
			grvMain.OptionsView.ShowAutoFilterRow = true;
			// 
			// colul_datetime
			// 
			resources.ApplyResources(colul_datetime, "colul_datetime");
			colul_datetime.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
			colul_datetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colul_datetime.FieldName = "ul_datetime";
			colul_datetime.Name = "colul_datetime";
			// 
			// colUs_naam
			// 
			resources.ApplyResources(colUs_naam, "colUs_naam");
			colUs_naam.FieldName = "us_naam";
			colUs_naam.Name = "colUs_naam";
			colUs_naam.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// colUl_changetablename
			// 
			resources.ApplyResources(colUl_changetablename, "colUl_changetablename");
			colUl_changetablename.FieldName = "ul_changetablenameDesc";
			colUl_changetablename.Name = "colUl_changetablename";
			colUl_changetablename.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// colul_changerecordDesc
			// 
			resources.ApplyResources(colul_changerecordDesc, "colul_changerecordDesc");
			colul_changerecordDesc.FieldName = "ul_changerecordDesc";
			colul_changerecordDesc.Name = "colul_changerecordDesc";
			colul_changerecordDesc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// colul_changeDesc
			// 
			colul_changeDesc.AppearanceCell.Options.UseTextOptions = true;
			colul_changeDesc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(colul_changeDesc, "colul_changeDesc");
			colul_changeDesc.ColumnEdit = repositoryItemMemoEdit;
			colul_changeDesc.FieldName = "ul_changeDesc";
			colul_changeDesc.Name = "colul_changeDesc";
			// 
			// repositoryItemMemoEdit
			// 
			repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
			// 
			// colul_recordDescCurrent
			// 
			resources.ApplyResources(colul_recordDescCurrent, "colul_recordDescCurrent");
			colul_recordDescCurrent.FieldName = "ul_recordDescCurrent";
			colul_recordDescCurrent.Name = "colul_recordDescCurrent";
			colul_recordDescCurrent.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
			// 
			// psbClose
			// 
			resources.ApplyResources(psbClose, "psbClose");
			psbClose.Name = "psbClose";
			psbClose.Click += new EventHandler(psbClose_Click);
			// 
			// groupBox1
			// 
			resources.ApplyResources(groupBox1, "groupBox1");
			groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
			groupBox1.Controls.Add(ctrlPeriodController);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(sleEindDatum);
			groupBox1.Controls.Add(sleStartDatum);
			groupBox1.Controls.Add(lblPeriode);
			groupBox1.Controls.Add(psbSearch);
			groupBox1.Name = "groupBox1";
			// 
			// ctrlPeriodController
			// 
			ctrlPeriodController.CalendarVisible = true;
			resources.ApplyResources(ctrlPeriodController, "ctrlPeriodController");
			ctrlPeriodController.Name = "ctrlPeriodController";
			ctrlPeriodController.PreviousNextVisible = true;
			ctrlPeriodController.SleEndDate = sleEindDatum;
			ctrlPeriodController.SleStartDate = sleStartDatum;
			ctrlPeriodController.OurPeriodButtonPressed += new Regelneef.Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(psbSearch_Click);
			// 
			// sleEindDatum
			// 
			sleEindDatum.BindByName = true;
			resources.ApplyResources(sleEindDatum, "sleEindDatum");
			sleEindDatum.Name = "sleEindDatum";
			sleEindDatum.OurReadOnly = false;
			sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
			sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
			sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
			sleEindDatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleEindDatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleEindDatum.Properties.ShowWeekNumbers = true;
			sleEindDatum.KeyDown += new KeyEventHandler(KeyDownSearch);
			// 
			// sleStartDatum
			// 
			sleStartDatum.BindByName = true;
			resources.ApplyResources(sleStartDatum, "sleStartDatum");
			sleStartDatum.Name = "sleStartDatum";
			sleStartDatum.OurReadOnly = false;
			sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
			sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
			sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
			sleStartDatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleStartDatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleStartDatum.Properties.ShowWeekNumbers = true;
			sleStartDatum.KeyDown += new KeyEventHandler(KeyDownSearch);
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// lblPeriode
			// 
			resources.ApplyResources(lblPeriode, "lblPeriode");
			lblPeriode.Name = "lblPeriode";
			// 
			// psbSearch
			// 
			resources.ApplyResources(psbSearch, "psbSearch");
			psbSearch.Name = "psbSearch";
			psbSearch.Click += new EventHandler(psbSearch_Click);
			// 
			// psbOpen
			// 
			resources.ApplyResources(psbOpen, "psbOpen");
			psbOpen.Name = "psbOpen";
			psbOpen.Click += new EventHandler(psbOpen_Click);
			// 
			// FormUserLogReport
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(psbOpen);
			Controls.Add(groupBox1);
			Controls.Add(psbClose);
			Controls.Add(grdMain);
			Name = "FormUserLogReport";
			OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
			((System.ComponentModel.ISupportInitialize)(grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(groupBox1)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleEindDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleEindDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleStartDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(sleStartDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(psbSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(psbOpen)).EndInit();
			ResumeLayout(false);
		}

		async Task BeforeShow(object sender, EventArgs e)
		{
			grdMain.DataSource = mainList;

			// A negative TableId with table "uzk" selects the multi-record mode.
			ShowMultipleUzk = TableName.Equals("uzk") && TableId < 0;
			ShowMultipleTablesForUser = UserId > 0;
			BuildCaption();

			if (ShowMultipleUzk)
			{
				// Multi-record mode defaults to one week back, against three months in the other
				// branch, and doubles the change column width (for example 200 to 400).
				sleStartDatum.DateTime = DateTime.Today.AddDays(-7);
				AdjustToBiggerScreen = true;
				colul_changeDesc.Width = colul_changeDesc.Width * 2;
				var filList = await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven();
				FiliaalIds = filList.Select(m => m.fi_id).ToList();
			}
			else
			{
				sleStartDatum.DateTime = DateTime.Today.AddMonths(-3);
			}
			sleEindDatum.DateTime = DateTime.Today;
			// The current-record column is shown only in multi-record mode, where it is captioned
			// as the employee.
			colul_recordDescCurrent.Visible = ShowMultipleUzk;
			if (ShowMultipleUzk) colul_recordDescCurrent.Caption = SoltaZaStrings.Medewerker;

			// Open is offered only when rows can belong to different records.
			psbOpen.Visible = ShowMultipleTablesForUser || ShowMultipleUzk;

			await GetData();
		}

		/// <summary>
		/// A positive us_id turns on ShowMultipleTablesForUser and adds the name to the caption, so
		/// call this before the form is shown.
		/// </summary>
		internal void AddUserFilter(int us_id, string us_naam)
		{
			UserId = us_id;
			UserName = us_naam;
		}

		/// <summary>
		/// Starts from the log title and appends " - " plus a label for the four known table names,
		/// then "-&gt;" plus a sub-table label. Most sub-tables use a singular label when
		/// ChangeTableId is above -1 (one record) and a plural one otherwise. Unknown names add
		/// nothing, so TableName "klant" with ChangeTableName "plaatsing" and id -1 gives title -
		/// Klant-&gt;Plaatsingen.
		/// </summary>
		void BuildCaption()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(SoltaZaStrings.Mutatielogboek);

			if (TableName.Equals("uzk"))
			{
				sb.Append(" - ");
				if (!ShowMultipleUzk) sb.Append(SoltaZaStrings.Medewerker);
				else sb.Append(SoltaZaStrings.Medewerkers);
			}
			else if (TableName.Equals("userlevel"))
			{
				sb.Append(" - ");
				sb.Append(SoltaZaStrings.Gebruikersniveau);
			}
			else if (TableName.Equals("klant"))
			{
				sb.Append(" - ");
				sb.Append(SoltaZaStrings.Klant);
			}
			else if (TableName.Equals("user"))
			{
				sb.Append(" - ");
				sb.Append(SoltaZaStrings.Gebruiker);
			}

			if (ChangeTableName.Equals("klantcontact"))
			{
				sb.Append("->");
				sb.Append(ChangeTableId > -1 ? SoltaZaStrings.Contact : SoltaZaStrings.Contacten);
			}
			else if (ChangeTableName.Equals("klantpersoon"))
			{
				sb.Append("->");
				sb.Append(ChangeTableId > -1 ? SoltaZaStrings.Contactpersoon : SoltaZaStrings.Contactpersonen);
			}
			else if (ChangeTableName.Equals("plaatsing"))
			{
				sb.Append("->");
				sb.Append(ChangeTableId > -1 ? SoltaZaStrings.Plaatsing : SoltaZaStrings.Plaatsingen);
			}
			else if (ChangeTableName.Equals("uzkabsent"))
			{
				sb.Append("->");
				sb.Append(ChangeTableId > -1 ? SoltaZaStrings.Absentie : SoltaZaStrings.Absenties);
			}
			else if (ChangeTableName.Equals("uzkaccom"))
			{
				sb.Append("->");
				sb.Append(SoltaZaStrings.Accommodatiegebruik);
			}
			else if (ChangeTableName.Equals("uzkauto"))
			{
				sb.Append("->");
				sb.Append(SoltaZaStrings.Autogebruik);
			}
			else if (ChangeTableName.Equals("uzkcerti"))
			{
				sb.Append("->");
				sb.Append(ChangeTableId > -1 ? SoltaZaStrings.Certificaat : SoltaZaStrings.Certificaten);
			}
			else if (ChangeTableName.Equals("uzkgoed"))
			{
				sb.Append("->");
				sb.Append(SoltaZaStrings.Bruikleen);
			}
			else if (ChangeTableName.Equals("uzkopmerk"))
			{
				sb.Append("->");
				sb.Append(ChangeTableId > -1 ? SoltaZaStrings.Contact : SoltaZaStrings.Contacten);
			}

			// The user name is added only when a positive user id and a non-blank name were both
			// set.
			if (UserId > 0 && !UserName.IsNullOrWhiteSpace())
			{
				sb.Append(" - ");
				sb.Append(UserName);
			}


			Text = sb.ToString();
		}
		async Task GetData()
		{
			var crit = new UserLogRepoGetReportListCriteria();
			crit.Date1 = sleStartDatum.DateTime;
			// With the end date at midnight, moving it 1439 minutes makes the bound 23:59 of that
			// day, so that day's entries fall inside the range.
			crit.Date2 = sleEindDatum.DateTime.Add1439Minutes();
			crit.English = AppClass.Instance.IsEnglish;
			crit.TableName = TableName;
			crit.TableId = TableId;
			crit.ChangeTableName = ChangeTableName;
			crit.ChangeTableId = ChangeTableId;
			crit.UserId = UserId;
			crit.FiliaalIds = FiliaalIds;
			var newList = await repo.GetReportList(crit);
			// mainList stays the DataSource set in BeforeShow and is refreshed against the new
			// result.
			grdMain.RefreshFromNewList(grvMain, mainList, newList);
		}

		private void psbClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private async void psbSearch_Click(object sender, EventArgs e)
		{
			// Data is reloaded only when both date boxes have text.
			if (doValidate())
			{
				await GetData();

			}
		}
		/// <summary>
		/// Checks start date, then end date. The second check runs only when the first passed, so
		/// at most one message appears and focus goes to the empty box.
		/// </summary>
		bool doValidate()
		{
			var retVal = true;
			if (sleStartDatum.Text == "")
			{
				OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
				retVal = false;
				sleStartDatum.Focus();
			}
			if (retVal && sleEindDatum.Text == "")
			{
				OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Einddatum));
				retVal = false;
				sleEindDatum.Focus();
			}
			return retVal;
		}

		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData();
		}

		private async void psbOpen_Click(object sender, EventArgs e)
		{
			// Opens the edit form that matches the focused row's table name. With no focused row
			// or an unlisted table name, nothing happens.
			var model = grdMain.GetFocusedObject(grvMain) as UserLogReportModel;
			if (model != null)
			{
				if (model.ul_tablename.Equals("uzk"))
				{
					await FormUzkEdit.StartForm(model.ul_recordId, CurrentScreen);
				}
				else if (model.ul_tablename.Equals("klant"))
				{
					await FormKlantEdit.StartForm(model.ul_recordId, CurrentScreen);
				}
				else if (model.ul_tablename.Equals("user"))
				{
					await FormUserEdit.StartForm(model.ul_recordId, CurrentScreen);
				}
				else if (model.ul_tablename.Equals("userlevel"))
				{
					await FormUserLevelEdit.StartForm(model.ul_recordId, CurrentScreen);
				}
			}
		}

		void KeyDownSearch(object sender, KeyEventArgs e)
		{
			// Enter goes through the search button's click, so validation still runs.
			if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
		}
	}
}
