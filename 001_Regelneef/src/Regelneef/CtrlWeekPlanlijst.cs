/*
 * Shows one week of planning as a grid: one row per item returned by repo.GetWeekPlanlijst and one
 * column per day, with 5 or 7 days depending on the weekend setting. Report definition 22 supplies
 * the fixed columns and the list of day fields to query. Load performs the one-time setup in order
 * (branches, report, week, columns, captions) and then fetches data. A week change, a report
 * change or a search each refetch with a new criteria object, which latestCrit keeps for the Excel
 * export. Choosing a day cell opens the editor that matches the row's datatype, and when
 * RegelConnect is enabled the row indicator shows the connect status, a click on it starts
 * messaging and hovering it shows a tooltip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using System.Drawing;
using SoltaZa;
using Syncfusion.XlsIO;

namespace Regelneef
{
    public partial class CtrlWeekPlanlijst : UserControl
    {
        DateTime startDatum = DateTime.MinValue;

        /// <summary>
        /// Load binds this list to the grid; GetData passes it to RefreshFromNewList together with
        /// each new result, so this same instance must stay bound.
        /// </summary>
        List<WeekPlanlijstModel> mainList;
        /// <summary>
        /// Names of the report's day fields (those starting with "d_"); CreateColumns fills it and
        /// GetData sends it as crit.ColNames.
        /// </summary>
        List<string> colNameList = new List<string>();

        IUzkPlaatsingRepo repo;
        /// <summary>
        /// Criteria of the most recent GetData; the Excel export reuses its filters and replaces
        /// only ColNames.
        /// </summary>
        PlaatsingRepoGetWeekPlanlijstCriteria latestCrit;
        /// <summary>
        /// Number of day columns; the first aantalDagen entries of PlanningHelper.WeekdagCodes
        /// become columns. It drops to 5 in the constructor when the weekend setting is off.
        /// </summary>
        int aantalDagen = 7;
        /// <summary>
        /// Report definition for the grid, created once in Load and bound to the report controller
        /// and the Excel button.
        /// </summary>
        Rep rep = null;

        /// <summary>
        /// Stops the setup in Load from running twice; CreateColumns only adds columns, so a second
        /// run would add them all again.
        /// </summary>
        private bool loadHasRun = false;

        /// <summary>
        /// These three fields cache the connect tooltip so the async lookup runs only when the
        /// pointer moves to another indicator row; otherwise the cached info is handed back.
        /// </summary>
        int toolTipController_lastRowHandle = -1;
        bool toolTipController_lastWasIndicator = false;
        DevExpress.Utils.ToolTipControlInfo toolTipControllerInfo = null;

        /// <summary>
        /// Read during the first Load; when true, every branch is checked right after the branch
        /// list is filled.
        /// </summary>
        public bool CheckAllFiliaal { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because the grid settings below act on the view it
        /// creates.
        /// </summary>
        public CtrlWeekPlanlijst()
        {
            InitializeComponent();

            mainList = new List<WeekPlanlijstModel>();

            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsView.ShowGroupPanel = false;
            grvMain.OptionsView.RowAutoHeight = true;
            // Cell merging is on for the view, but CreateColumns turns it off per day column, so
            // only the fixed columns merge equal adjacent values.
            grvMain.OptionsView.AllowCellMerge = true;

            // In the designer the repo is not resolved and aantalDagen stays 7.
            if (IsDesignMode == false)
            {
                repo = AppRoot.Get<IUzkPlaatsingRepo>();

                if (AppClass.Instance.AppSet.se_weekplanlijstmetweekend == false)
                    aantalDagen = 5;
            }
        }

        /// <summary>
        /// DesignMode is still false while the constructor runs, so the LicenseManager check is
        /// needed to detect the designer there.
        /// </summary>
        protected bool IsDesignMode
        {
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }

        public void SetWeekByDate(DateTime dt)
        {
            ctrlWeek.SetWeekByDate(dt);
        }

        /// <summary>
        /// Event handler, so it is async void. The DataSource is set on every Load, including in
        /// the designer, while the rest runs only once.
        /// </summary>
        private async void CtrlWeekPlanlijst_Load(object sender, EventArgs e)
        {
            grdMain.DataSource = mainList;

            if (IsDesignMode)
            {
                return;
            }

            if (loadHasRun == false)
            {
                loadHasRun = true;
                // The same setting picks the branch list source here and the label suffix below,
                // so the caption shows which kind of branch is being filtered.
                if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                    CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
                else
                    CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
                if (CheckAllFiliaal)
                    CtrlFiliaal.CheckAll();

                if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                    lblFilialen.Text += " (" + SoltaZa.SoltaZaStrings.Klant + ")";
                else
                    lblFilialen.Text += " (" + SoltaZa.SoltaZaStrings.Uzk + ")";

                UserPerm up = new UserPerm();
                UserPermItem upi;
                // Without view or edit rights on FORMUZK, the edit button stays disabled.
                upi = up.GetItem("FORMUZK"); if (upi.ViewOrEdit == false) psbUzkEdit.Enabled = false;

                if (AppClass.Instance.ExcelEnabled == false) ctrlRepExcel.Enabled = false;

                // The report must exist before CreateColumns, which reads its field list.
                rep = new Rep(22, RepTypeEnum.Aantallen);
                rep.SetControl(ctrlRepController, ctrlRepExcel);
                AppFunctions.SetRepLanguage(rep);

                // The week must be set before SetColumnCaptions, which reads ctrlWeek.StartDate.
                ctrlWeek.SetWeekByDate(DateTime.Now);

                CreateColumns();
                SetColumnCaptions();

                // The indicator drawing and click handlers are attached only for users with
                // RegelConnect; other users lose the connect button instead.
                if (AppClass.Instance.RegelConnectEnabledForUser)
                {
                    grvMain.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(grvMain_CustomDrawRowIndicator);
                    grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;
                    grdMain.MouseClick += grdMain_MouseClick;
                }
                else
                {
                    psbConnect.Visible = false;
                }

                await GetData();
            }
        }

        /// <summary>
        /// Enter in the client name box or the branch control runs the same search as the search
        /// button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        public async Task GetData()
        {
            await GetData(colNameList);
        }

        /// <summary>
        /// Builds a fresh criteria object from the controls and app settings on every call. It is
        /// stored before the await, so an export during the fetch already uses these filters.
        /// </summary>
        private async Task GetData(List<string> colNameList)
        {
            using (new HourGlass())
            {
                PlaatsingRepoGetWeekPlanlijstCriteria crit = new PlaatsingRepoGetWeekPlanlijstCriteria();

                crit.ColNames = colNameList;
                crit.Datum = ctrlWeek.StartDate;
                crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
                crit.FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant;
                crit.FiliaalKlantPlusEigen = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen;
                crit.KlantNaam = sleKlantnaam.Text;
                crit.InclWeekend = AppClass.Instance.AppSet.se_weekplanlijstmetweekend;

                // The current language code is sent with the criteria.
                crit.LangCode = LangCode.Current;

                latestCrit = crit;

                List<WeekPlanlijstModel> newList = await repo.GetWeekPlanlijst(crit);
                grdMain.RefreshFromNewList(grvMain, mainList, newList);
            }
        }

        /// <summary>
        /// Day i gets the date StartDate + i days. With aantalDagen 5, columns "d_" +
        /// WeekdagCodes[0..4] get the first five dates. The columns are looked up by field name, so
        /// CreateColumns must have run first.
        /// </summary>
        private void SetColumnCaptions()
        {
            DateTime dagDate = ctrlWeek.StartDate;
            for (int i = 0; i < aantalDagen; i++)
            {
                SetColumnCaption(dagDate.AddDays(i), grvMain.Columns["d_" + PlanningHelper.WeekdagCodes[i]]);
            }
        }

        /// <summary>
        /// The caption uses the grid's HTML-style tags: a bold upper-case weekday name in the
        /// current culture, then a smaller day-month, all in red when the date is today. Tag keeps
        /// the date for later use.
        /// </summary>
        private void SetColumnCaption(DateTime dagDate, GridColumn col)
        {
            string colCaptionTemplate = "<b>{0}</b> <size=8>{1}</size>";
            if (dagDate == DateTime.Now.Date) colCaptionTemplate = "<color=red><b>{0}</b> <size=8>{1}</size></color>";
            col.Caption = string.Format(colCaptionTemplate, dagDate.ToString("dddd").ToUpper(), dagDate.ToString("dd-MM"));
            col.Tag = dagDate;
        }

        /// <summary>
        /// The designer creates these and binds the grid to MainDataSet, but Load replaces that
        /// DataSource with mainList.
        /// </summary>
        public DataSet MainDataSet;
        public DataTable MainDataTable;

        /// <summary>
        /// Only adds columns and never removes grid columns, so callers must clear grvMain.Columns
        /// before calling it again. colNameList is cleared so repeated calls do not pile up names.
        /// </summary>
        private void CreateColumns()
        {
            if (colNameList.Count > 0) colNameList.Clear();

            int colDagWidth = 20;

            int colIndex = 0;
            foreach (RepFieldModel repField in rep.RepModel.RepFieldList)
            {
                if (OF.Left(repField.bf_fieldname, 2) != "d_")
                {
                    // Fixed fields become report-built columns, numbered in report order ahead of
                    // the day columns.
                    GridColumn oCol = rep.RepGridColumn(repField);
                    oCol.VisibleIndex = colIndex++;
                    grvMain.Columns.Add(oCol);
                }
                else
                {
                    // Day fields are not shown one by one. Their names go to the query, and the
                    // first one's width sizes every day column.
                    colNameList.Add(repField.bf_fieldname);
                    if (colNameList.Count == 1)
                        colDagWidth = repField.rf_width;
                }
            }

            for (int i = 0; i < aantalDagen; i++)
            {
                var col = new GridColumn();

                col.FieldName = "d_" + PlanningHelper.WeekdagCodes[i];
                col.Name = "col" + col.FieldName;
                // Example: a first day field with rf_width 20 gives day columns 160 pixels wide.
                col.Width = colDagWidth * 8;
                col.OptionsFilter.AllowFilter = false;

                // Merging is disabled so equal texts on adjacent rows stay in separate day cells.
                col.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                col.VisibleIndex = colIndex++;

                grvMain.Columns.Add(col);
            }
        }

        /// <summary>
        /// Captions first, so the headers show the new dates while the data loads.
        /// </summary>
        private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
        {
            SetColumnCaptions();
            await GetData();
        }

        public async Task DoRefresh()
        {
            await GetData();
        }

        /// <summary>
        /// Day cells are colored by the row's fieldtype. Values other than 2 to 6 leave the text
        /// black.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Dagcellen ("d_ma", ...) zijn gekleurd mbv fieldtype
            if (e.Column.FieldName.StartsWith("d_")) 
            {
                WeekPlanlijstModel it = grvMain.GetRow(e.RowHandle) as WeekPlanlijstModel;
                if (it != null)
                {
                    Color color = Color.Black;

                    switch (it.fieldtype)
                    {
                        case 2: color = Color.FromArgb(255, 128, 128, 128); break; 
                        case 3: color = Color.FromArgb(255, 218, 150, 148); break; //PINK
                        case 4: color = Color.FromArgb(255, 146, 205, 220); break; //BLAUW
                        case 5: color = Color.FromArgb(255, 250, 191, 143); break; //ORANJE
                        case 6: color = Color.FromArgb(255, 135, 197, 121); break; //GROEN
                    }

                    e.Appearance.ForeColor = color;
                }
            }
        }

        /// <summary>
        /// The order matters: old columns are cleared, the new report's columns are built, their
        /// captions are set, and then data is fetched with the new day field names. DoEvents then
        /// processes pending window messages.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();
            SetColumnCaptions();
            await GetData();
            System.Windows.Forms.Application.DoEvents();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// The button is disabled while the editor opens so repeated clicks cannot start a second
        /// open. The finally block re-enables it even if opening throws.
        /// </summary>
        private async void psbUzkEdit_Click(object sender, EventArgs e)
        {
            try
            {
                psbUzkEdit.Enabled = false;

                WeekPlanlijstModel model = grdMain.GetFocusedObject(grvMain) as WeekPlanlijstModel;

                if (model != null)
                    await FormUzkEdit.StartForm(model.uk_id, Screen.FromControl(this));
            }
            finally
            {
                psbUzkEdit.Enabled = true;
            }
        }

        /// <summary>
        /// A fixed column acts like the edit button. A day column looks up the id in the property
        /// named after the field plus "_id" (for example d_ma gives d_ma_id). A null id means the
        /// cell has no entry, and nothing happens.
        /// </summary>
        private async void grdMain_OurChoose(object sender, EventArgs e)
        {
            WeekPlanlijstModel model = grdMain.GetFocusedObject(grvMain) as WeekPlanlijstModel;

            if (model != null)
            {
                string focusedDayColumnFieldName = grvMain.FocusedColumn.FieldName;

                if (!focusedDayColumnFieldName.StartsWith("d_"))
                {
                    psbUzkEdit.PerformClick();
                    return;
                }

                string fieldNameForId = grvMain.FocusedColumn.FieldName + "_id";
                int? idValue = model.GetPropValue<int?>(fieldNameForId);
                if (idValue != null)
                {
                    List<int> idList = new List<int>() {(int)idValue};
                    // The datatype picks the editor; an unlisted datatype does nothing.
                    switch (model.datatype)
                    {
                        case "PLAATSING":

                            // The edit right is checked first, and the branch check, which gets a
                            // "change" caption, runs only if that passes.
                            var proceed = new UserPerm().GetItem("FORMUZKPLAATSING").Edit;
                            if (proceed)
                                proceed = await PlanningHelper.PlaatsingFilialenZijnCorrectVoorUzk(idList, StringFactory.Wijzigen(SoltaZaStrings.Plaatsing));

                            if (proceed)
                            {
                                FormUzkPlaatsingMultiEdit newForm = await FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Edit, Screen.FromControl(this));
                                await newForm.AddPlaatsingenForEdit(idList);
                            }

                            break;

                        case "UZKACCOM":

                            proceed = new UserPerm().GetItem("FORMUZKACCOM").Edit;
                            if (proceed)
                                proceed = await PlanningHelper.UzkAccomFilialenZijnCorrectVoorAccom(idList, StringFactory.Wijzigen(SoltaZa.SoltaZaStrings.Accommodatiegebruik));

                            if (proceed)
                            {
                                FormUzkAccomMultiEdit newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Edit, Screen.FromControl(this));
                                await newForm.AddPlaatsingenForEdit(idList);
                            }

                            break;

                        // No UserPerm check comes first here; the edit right is checked per kind
                        // after the record is loaded.
                        case "UZKAUTO":

                            proceed = await PlanningHelper.UzkAutoFilialenZijnCorrectVoorAuto(idList, StringFactory.Wijzigen(SoltaZa.SoltaZaStrings.Autogebruik));

                            if (proceed)
                            {
                                // J-029 Maak autogebruik uit planlijst aanpasbaar
                                var uzkAutoRepo = AppRoot.Get<IUzkAutoRepo>();
                                var uzkAuto = await uzkAutoRepo.GetItem((int)idValue);

                                if (uzkAuto != null)
                                {
                                    // ut_ar_id 1 opens a single-record edit form, and any other
                                    // value opens the multi-edit form for the rider.
                                    if (uzkAuto.ut_ar_id == 1) // Bus
                                    {
                                        if (AppClass.Instance.UpiUzkAutoBS.Edit)
                                        {
                                            FormUzkAutoEdit newForm = new FormUzkAutoEdit();
                                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                                            newForm.MainId = uzkAuto.ut_id;
                                            await newForm.Show();
                                        }
                                    }
                                    else // meerijden
                                    {
                                        if (AppClass.Instance.UpiUzkAutoMR.Edit)
                                        {
                                            FormUzkAutoMeerijderMultiEdit newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Edit, Screen.FromControl(this));

                                            await newForm.AddPlaatsingenForEdit(idList);
                                        }
                                    }
                                }
                            }

                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The export uses its own report object of type Excel for the same report number, and
        /// nothing is exported if the user cancels.
        /// </summary>
        private async void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            Rep repExcel = new Rep(22, RepTypeEnum.Excel, true, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
                await Excel(repExcel);
        }

        /// <summary>
        /// Refetches data for the export instead of reusing the grid rows, because the export
        /// report may ask for other day fields. Headers go on row 2 and data starts on row 3.
        /// </summary>
        private async Task Excel(Rep repExcel)
        {
            int curCol;
            int rowCount = 0;
            int headerRow = 2;
            string caption = RegelneefStrings.CtrlWeekPlanlijst_WeekplanlijstMedewerker;
            IRange rng;

            using (new HourGlass())
            {
                var repFieldList = repExcel.RepFieldList;

                List<string> colNameListExcel = new List<string>();
                int colDagWidth = 20;

                foreach (RepFieldModel repField in repFieldList)
                {
                    if (repField.bf_fieldname.StartsWith("d_"))
                    {
                        colNameListExcel.Add(repField.bf_fieldname);
                        if (colNameListExcel.Count == 1)
                            colDagWidth = repField.rf_width;
                    }
                }

                // This changes the stored criteria object, but GetData builds a new one each time,
                // so the grid is not affected.
                latestCrit.ColNames = colNameListExcel;
                // Rows are merged per person before they are written; see GroupListForExcel.
                List<WeekPlanlijstModel> excelList = GroupListForExcel(await repo.GetWeekPlanlijst(latestCrit));

                DataTable dataTable = excelList.ConvertToDataTable();
                repExcel.RegisterGrouping(dataTable);

                ExcelUtils.ThrowNotSavedOnDestroy = false;
                IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = ExcelVersion.Excel2007;

                IWorksheet oSheet = oWB.Worksheets[0];
                rowCount = dataTable.Rows.Count;

                curCol = 0;

                // Fixed fields of the listed types fill columns 1, 2 and so on in report order,
                // and other types are skipped. Example: three such fields put the days in columns
                // 4 to 8 for a five-day week.
                foreach (RepFieldModel repField in repFieldList)
                {
                    string fieldName = repField.bf_fieldname;

                    if (!fieldName.StartsWith("d_"))
                    {
                        if (repField.bf_fieldtype == "VARCHAR" || repField.bf_fieldtype == "VARCHARMULTI" || repField.bf_fieldtype == "DATETIME" || repField.bf_fieldtype == "DECIMAL" || repField.bf_fieldtype == "INT")
                        {
                            ++curCol;
                            repExcel.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, fieldName);
                        }
                    }
                }

                DateTime dagDate = ctrlWeek.StartDate;
                string[] weekdagCodes = PlanningHelper.WeekdagCodes;
                // Without the weekend setting, the workday codes are used.
                if (!AppClass.Instance.AppSet.se_weekplanlijstmetweekend) weekdagCodes = PlanningHelper.WeekdagCodes_werkdagen;

                foreach (string dagCode in weekdagCodes)
                {
                    ++curCol;
                    string colCaption = dagDate.ToString("dddd").ToUpper() + " " + dagDate.ToString("dd-MM");
                    oSheet.Range[headerRow, curCol].Text = colCaption;

                    // Table row i - 1 goes to sheet row headerRow + i, so the data fills rows 3 to
                    // rowCount + 2.
                    for (int i = 1; i <= rowCount; i++)
                    {
                        rng = oSheet.Range[headerRow + i, curCol];
                        rng.Text = dataTable.Rows[(i - 1)]["d_" + dagCode].ToString();
                        rng.CellStyle.WrapText = true;
                    }

                    rng = oSheet.Range[1, curCol];
                    // Here the raw rf_width is used as the Excel column width; the grid multiplies
                    // it by 8.
                    rng.ColumnWidth = colDagWidth;

                    dagDate = dagDate.AddDays(1);
                }

                string titelText = string.Format("{0} - {1} {2}", RegelneefStrings.CtrlWeekPlanlijst_WeekplanlijstMedewerker, SoltaZaStrings.Week, ctrlWeek.WeekNr);
                repExcel.SetPageSettings(oSheet, repExcel.RepModel, titelText, "");

                // The finally block closes the workbook even when the export throws.
                try
                {
                    await repExcel.HandleExport(oWB, caption);
                }
                finally
                {
                    oWB.Close();
                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
            }
        }

        /// <summary>
        /// Shows the photo for the focused row's uk_id, or clears it when no model row is focused.
        /// </summary>
        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            WeekPlanlijstModel model = grdMain.GetFocusedObject(grvMain) as WeekPlanlijstModel;
            if (model != null)
                await ctrlFoto.ShowFoto(model.uk_id);
            else
                ctrlFoto.Clear();
        }

        /// <summary>
        /// Collapses rows to one per person, keyed on naaminit plus uk_geboorte. The other person
        /// fields are copied on every match, so the last source row wins. Day texts are joined with
        /// a newline in source order: two rows with d_ma "A" and "B" give "A\nB". Empty or
        /// whitespace-only texts are skipped. Fields not listed here keep their defaults.
        /// </summary>
        private List<WeekPlanlijstModel> GroupListForExcel(List<WeekPlanlijstModel> listOrig)
        {
            List<WeekPlanlijstModel> newList = listOrig
                .GroupBy(x => new { x.naaminit, x.uk_geboorte })
                .Select(group => new WeekPlanlijstModel
                {
                    naaminit = group.Key.naaminit,
                    uk_geboorte = group.Key.uk_geboorte
                })
                .ToList();

            foreach (WeekPlanlijstModel oldItem in listOrig)
            {
                WeekPlanlijstModel newItem = newList.Where(m => m.naaminit == oldItem.naaminit && m.uk_geboorte == oldItem.uk_geboorte).FirstOrDefault();
                if (newItem != null)
                {
                    newItem.uk_persnr = oldItem.uk_persnr;
                    newItem.ui_naam = oldItem.ui_naam;
                    newItem.ui_code = oldItem.ui_code;
                    newItem.uk_sofinr = oldItem.uk_sofinr;
                    newItem.us_naamrelbeh = oldItem.us_naamrelbeh;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_ma))
                        if (string.IsNullOrWhiteSpace(newItem.d_ma))
                            newItem.d_ma = oldItem.d_ma;
                        else
                            newItem.d_ma += "\n" + oldItem.d_ma;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_di))
                        if (string.IsNullOrWhiteSpace(newItem.d_di))
                            newItem.d_di = oldItem.d_di;
                        else
                            newItem.d_di += "\n" + oldItem.d_di;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_wo))
                        if (string.IsNullOrWhiteSpace(newItem.d_wo))
                            newItem.d_wo = oldItem.d_wo;
                        else
                            newItem.d_wo += "\n" + oldItem.d_wo;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_do))
                        if (string.IsNullOrWhiteSpace(newItem.d_do))
                            newItem.d_do = oldItem.d_do;
                        else
                            newItem.d_do += "\n" + oldItem.d_do;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_vr))
                        if (string.IsNullOrWhiteSpace(newItem.d_vr))
                            newItem.d_vr = oldItem.d_vr;
                        else
                            newItem.d_vr += "\n" + oldItem.d_vr;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_za))
                        if (string.IsNullOrWhiteSpace(newItem.d_za))
                            newItem.d_za = oldItem.d_za;
                        else
                            newItem.d_za += "\n" + oldItem.d_za;

                    if (!string.IsNullOrWhiteSpace(oldItem.d_zo))
                        if (string.IsNullOrWhiteSpace(newItem.d_zo))
                            newItem.d_zo = oldItem.d_zo;
                        else
                            newItem.d_zo += "\n" + oldItem.d_zo;
                }
            }

            return newList;
        }



        /// <summary>
        /// Closes and disposes the form that hosts this control.
        /// </summary>
        private void psbClose_Click(object sender, EventArgs e)
        {
            Form fr = this.FindForm();
            fr.Close();
            fr.Dispose();
        }

        /// <summary>
        /// connectstatus stays -1 for indicator cells without a model row; the helper draws based
        /// on that value.
        /// </summary>
        private void grvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            int connectstatus = -1;
            if (e.Info.IsRowIndicator)
            {
                WeekPlanlijstModel it = (sender as GridView).GetRow(e.RowHandle) as WeekPlanlijstModel;
                if (it != null)
                    connectstatus = it.connectstatus;
            }

            ConnectHelpers.DrawRowIndicatorRegelConnect(connectstatus, e);
        }

        /// <summary>
        /// Also handles psbConnect's Click, which the designer wires for all users.
        /// </summary>
        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// Uses the current mouse position rather than e.Location. The ColumnButton hit is the
        /// corner button above the row indicators.
        /// </summary>
        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            GridView grdview = grvMain;
            GridControl gridControl = grdview.GridControl;
            // Uses the current mouse position rather than e.Location; a click on the corner
            // button starts messaging for the selected rows.
            GridHitInfo hi = grdview.CalcHitInfo(gridControl.PointToClient(Control.MousePosition));

            if (hi.HitTest == GridHitTest.ColumnButton)
            {
                await RegelConnect();
            }
        }

        /// <summary>
        /// Sends the uk_id of every selected row. A person shown on several rows appears more than
        /// once, because the ids are not deduplicated.
        /// </summary>
        private async Task RegelConnect()
        {
            List<WeekPlanlijstModel> list = grdMain.GetSelectedObjects<WeekPlanlijstModel>(grvMain);
            List<int> uk_idList = list.Select(m => m.uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, Screen.FromControl(this));
        }

        /// <summary>
        /// Acts only when no tooltip is already set, the pointer is over grdMain and RegelConnect
        /// is enabled. The remote tooltip is fetched only for rows with connectstatus 10; other
        /// rows get no tooltip.
        /// </summary>
        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                BaseView view = grdMain.FocusedView as GridView;
                GridHitInfo hitInfo = ((GridView)view).CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    // The lookup runs again only for a different row or after a hover that was not
                    // on an indicator; otherwise the cached info is reused.
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || toolTipController_lastWasIndicator == false)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;

                        WeekPlanlijstModel model = view.GetRow(hitInfo.RowHandle) as WeekPlanlijstModel;
                        if (model != null && model.connectstatus == 10)
                        {
                            int uk_id = model.uk_id;
                            ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);

                            toolTipControllerInfo = new DevExpress.Utils.ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                            toolTipControllerInfo.Title = toolTipInfo.Title;
                        }
                        else
                        {
                            toolTipControllerInfo = null;
                        }
                    }

                    e.Info = toolTipControllerInfo;
                }
            }
        }
    }
}
