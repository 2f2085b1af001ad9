/*
 * Loads a stored layout (fields, sort order, grouping rules, page and font settings) through
 * IRepRepo and applies it to DevExpress grid columns and Syncfusion XlsIO worksheets, then writes
 * the workbook as Excel or PDF and either opens it or puts it in an Outlook mail. Construction
 * picks the current layout: the user's default, or one chosen in a selection form, and it can mark
 * the instance as cancelled. To export, a caller typically calls CreateWorkbook, then
 * RepExcelColumn once per field, then RegisterGrouping with the same rows, then SetPageSettings,
 * which applies the recorded group boundaries through ExecuteGrouping, and finally HandleExport.
 * The instance keeps shared state between these calls: the current RepModel, the cached layout
 * list and default id, the lazily built sort string, the three group-boundary lists and a flag
 * saying the workbook font was already set.
 */
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Syncfusion.XlsIO;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WelveVio
{
    /// <summary>
    /// One instance holds the chosen layout, cached lookups and the group boundaries of one data
    /// set, so group marks from one RegisterGrouping call are still present in later
    /// SetPageSettings calls on the same instance.
    /// </summary>
    public class Rep
    {
        /// <summary>
        /// Assigned only in Init when useRepo is true; GetItem, the layout list and the per-user
        /// default all go through it.
        /// </summary>
        private SoltaZa.IRepRepo repo;
        /// <summary>
        /// LanguageNr is passed to GetCaption and GetName on each field, so it decides which
        /// caption text grid columns and Excel headers get; the constructor sets it to 1.
        /// </summary>
        public WelveVio.RepLanguageModel Language;

        /// <summary>
        /// Handlers receive the Rep itself so they can fill EmailList before HandleExport reads it.
        /// </summary>
        public delegate Task EmailItemsRequestEventHandler(Rep rep);

        /// <summary>
        /// HandleExport awaits this directly; with several subscribers, invoking a multicast
        /// delegate returns only the last handler's Task, so only that one is awaited.
        /// </summary>
        public event EmailItemsRequestEventHandler EmailItemsRequest;
        /// <summary>
        /// These codes are compared with bf_fieldtype by exact, case-sensitive string matching in
        /// the switch statements and in GetDynamicDummyList.
        /// </summary>
        public const string RepFieldType_Varchar = "VARCHAR";
        public const string RepFieldType_VarcharMulti = "VARCHARMULTI";
        public const string RepFieldType_DateTime = "DATETIME";
        public const string RepFieldType_DateTime2 = "DATETIME2";
        public const string RepFieldType_Decimal = "DECIMAL";
        public const string RepFieldType_Int = "INT";
        public const string RepFieldType_Progress = "PROGRESS";
        public const string RepFieldType_Bool = "BOOL";
        /// <summary>
        /// Varchar fields whose bf_code starts with this prefix become unbound string columns in
        /// SetGridColumnProperties.
        /// </summary>
        public const string RepFieldCode_UnbPrefix = "UNB_";
        private static string Unb_Prefix = RepFieldCode_UnbPrefix;

        /// <summary>
        /// Set only by RegisterGrouping, and only when the passed source has at least one row.
        /// </summary>
        public System.Data.DataTable TableData { get; set; }
        public List<dynamic> ListData { get; set; }

        /// <summary>
        /// Chooses which selection form ShowSelectDialog opens; in Init it also makes the form
        /// appear whenever at least one layout exists.
        /// </summary>
        public bool ShowExcelExportOptions { get; set; }
        /// <summary>
        /// When true, HandleExport asks for a target path with a SaveFileDialog instead of writing
        /// to the user temp folder.
        /// </summary>
        public bool UseSaveAs { get; set; }

        /// <summary>
        /// Init sets these three to Bestand, Excel and Alles; HandleExport reads the type and
        /// format to decide how to write and what to do with the file.
        /// </summary>
        public RepExcelExportType ExcelExportType { get; set; }
        public RepExcelExportFormat ExcelExportFormat { get; set; }
        public RepExcelExportRecords ExcelExportRecords { get; set; }
        /// <summary>
        /// Optional callback used by GetRequestCustomListAsync; when unset, callers get an empty
        /// list instead of an exception.
        /// </summary>
        public Func<RepFieldModel, Task<List<(int, string)>>> RequestCustomListAsync { get; set; }

        /// <summary>
        /// Forwards with showExcelExportOptions false and useRepo true.
        /// </summary>
        public Rep(int baseRep, RepTypeEnum repType, bool showSelectDialogWhenMultiple = false) : this(baseRep, repType, showSelectDialogWhenMultiple, false, true)
        {
        }
        public Rep(int baseRep, RepTypeEnum repType, bool showSelectDialogWhenMultiple, bool showExcelExportOptions) : this(baseRep, repType, showSelectDialogWhenMultiple, showExcelExportOptions, true)
        {
        }
        /// <summary>
        /// Init is passed to AsyncHelpers.RunSync, so construction can open a modal selection form
        /// before it returns; check CancelledByUser afterwards to know whether a layout was chosen.
        /// </summary>
        public Rep(int baseRep, RepTypeEnum repType, bool showSelectDialogWhenMultiple, bool showExcelExportOptions, bool useRepo)
        {
            Language = new RepLanguageModel() { MultiLanguage = false, LanguageNr = 1 };
            AsyncHelpers.RunSync(() => Init(baseRep, repType, showSelectDialogWhenMultiple, showExcelExportOptions, useRepo));
        }

        /// <summary>
        /// With baseRep 0 nothing is loaded: CurrentRep stays -1, RepModel stays null and
        /// CancelledByUser stays false. Otherwise the default layout becomes current first, so it
        /// stays current if no dialog is shown or the user picks nothing.
        /// </summary>
        private async Task Init(int baseRep, RepTypeEnum repType, bool showSelectDialogWhenMultiple, bool showExcelExportOptions, bool useRepo)
        {
            // repo is assigned nowhere else, so with useRepo false every later lookup that reaches
            // repo has no instance to call.
            if (useRepo)
            {
                repo = LibClass.Instance.AppRootGet<IRepRepo>();
            }
            ExcelExportType = RepExcelExportType.Bestand;
            ExcelExportFormat = RepExcelExportFormat.Excel;
            ExcelExportRecords = RepExcelExportRecords.Alles;

            this.baseRep = baseRep;
            this.repType = repType;
            // -1 marks that no layout has been loaded yet; the property CurrentRep exposes this
            // value.
            currentRep = -1;
            ShowExcelExportOptions = showExcelExportOptions;

            if (this.baseRep != 0)
            {
                int defaultRep = await GetDefaultRep();
                await SetCurrentRep(defaultRep);
                // The list comes from GetRepList, so it is cached for later calls such as the
                // selection forms.
                int repCount = (await GetRepList()).Count;
                // Cases: three layouts with showSelectDialogWhenMultiple true opens the form; one
                // layout with it true but export options false opens nothing; with export options
                // true any count above zero opens the form.
                if ((showSelectDialogWhenMultiple && repCount > 1) || (showExcelExportOptions && repCount > 0))
                {
                    // Closing the form without a selection leaves the default layout current but
                    // flags the instance as cancelled.
                    if (!(await ShowSelectDialog()))
                    {
                        cancelledByUser = true;
                    }
                }
                else if (repCount == 0)
                {
                    // No layouts for this base and type at all: there is nothing to show, so the
                    // instance is flagged as cancelled.
                    cancelledByUser = true;
                }
            }
        }

        /// <summary>
        /// Returns an empty list when the field is null or no callback is set; otherwise the
        /// callback's own result is returned as is.
        /// </summary>
        public async Task<List<(int, string)>> GetRequestCustomListAsync(RepFieldModel repField)
        {
            if (repField == null)
            {
                return new List<(int, string)>();
            }
            if (RequestCustomListAsync == null)
            {
                return new List<(int, string)>();
            }
            return await RequestCustomListAsync(repField);
        }

        /// <summary>
        /// Returns true only when the form reports a selection; the first selected item's re_id
        /// then becomes current through SetCurrentRep, which can also store it as the user's
        /// default.
        /// </summary>
        public async Task<bool> ShowSelectDialog()
        {
            bool hasSelected = false;
            if (this.ShowExcelExportOptions)
            {
                // The export-options form is used instead of the plain one when
                // ShowExcelExportOptions is true; both are set up identically and shown modally
                // over the application shell on the primary screen.
                FormRepSelectExcel newForm = new FormRepSelectExcel();
                newForm.Rep = this;
                // EnableSelection(false) is called on both forms before they are shown.
                newForm.EnableSelection(false);
                newForm.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.PrimaryScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    RepSimpleModel selectedRep = newForm.GetSelectedList<RepSimpleModel>().FirstOrDefault();
                    await SetCurrentRep(selectedRep.re_id);
                    hasSelected = true;
                }
            }
            else
            {
                FormRepSelect newForm = new FormRepSelect();
                newForm.Rep = this;
                newForm.EnableSelection(false);
                newForm.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.PrimaryScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    RepSimpleModel selectedRep = newForm.GetSelectedList<RepSimpleModel>().FirstOrDefault();
                    await SetCurrentRep(selectedRep.re_id);
                    hasSelected = true;
                }
            }
            // Pending window messages are processed after the modal form closes and before control
            // returns to the caller.
            Application.DoEvents();
            return hasSelected;
        }

        /// <summary>
        /// Writes the per-user default through repo only when the given id differs from the cached
        /// default and a user id above zero is known; the cached defaultRep field itself is left as
        /// it is.
        /// </summary>
        private async Task SetDefaultRep(int value)
        {
            int oldDefaultRep = value;
            int newDefaultRep = await GetDefaultRep();
            if (newDefaultRep != oldDefaultRep && LibClass.Instance.UserId > 0)
            {
                await repo.SetDefaultRepForUser(LibClass.Instance.UserId, this.baseRep, (int)this.repType, value);
            }
        }
        /// <summary>
        /// defaultRep -1 means not loaded yet. With user id 0 or below no lookup happens and -1 is
        /// returned each time; a stored value is fetched once and then served from the field.
        /// </summary>
        public async Task<int> GetDefaultRep()
        {
            if (this.defaultRep == -1 && LibClass.Instance.UserId > 0)
            {
                this.defaultRep = await repo.GetDefaultRepForUser(LibClass.Instance.UserId, this.baseRep, (int)this.repType);
            }
            return this.defaultRep;
        }
        public int CurrentRep
        {
            get { return this.currentRep; }
        }
        /// <summary>
        /// Clearing sortOrder makes SortOrder rebuild its text from the new layout's order list on
        /// next read.
        /// </summary>
        public async Task SetCurrentRep(int re_id)
        {
            this.sortOrder = "";
            this.currentRep = re_id;
            // A null result still leaves currentRep set to re_id, but RepModel is null, so names,
            // fields and sort order fall back to their empty defaults.
            this.repModel = await repo.GetItem(re_id);

            // The default is only stored when the id resolved to a real layout.
            if (repModel != null)
            {
                await SetDefaultRep(re_id);
            }
        }
        public string RepName
        {
            get
            {
                // Uses the trimmed layout name, or SoltaZaStrings.lijst when no layout is loaded;
                // RepNameXls and RepNamePdf append their extension to this, e.g. a name "Sales "
                // gives "Sales.xlsx".
                return (RepModel != null) ? RepModel.re_naam.Trim() : SoltaZaStrings.lijst;
            }
        }
        public string RepNameXls
        {
            get { return RepName + ".xlsx"; }
        }
        public string RepNamePdf
        {
            get { return RepName + ".pdf"; }
        }
        public bool CancelledByUser
        {
            get { return this.cancelledByUser; }
        }
        public int BaseRep
        {
            get { return this.baseRep; }
        }
        public RepTypeEnum RepType
        {
            get { return this.repType; }
        }
        /// <summary>
        /// IsNullOrEmpty treats an empty cached list as not loaded, so a base and type with no
        /// layouts queries repo again on every call.
        /// </summary>
        public async Task<List<RepSimpleModel>> GetRepList()
        {
            if (this.repList.IsNullOrEmpty())
            {
                this.repList = await repo.GetSimpleList(this.baseRep, (int)this.repType);
            }
            return this.repList;
        }
        /// <summary>
        /// Emptying the cache forces the next GetRepList call to reload from repo.
        /// </summary>
        public void ClearRepList()
        {
            this.repList.Clear();
        }
        /// <summary>
        /// Without a layout a new empty list is returned each time, so items added to it are not
        /// kept.
        /// </summary>
        public List<RepFieldModel> RepFieldList
        {
            get
            {
                if (this.repModel != null)
                {
                    return this.repModel.RepFieldList;
                }
                else
                {
                    return new List<RepFieldModel>();
                }
            }
        }
        public RepModel RepModel
        {
            get { return this.repModel; }
        }
        /// <summary>
        /// Built lazily from RepOrderList and cached until SetCurrentRep clears it. Example: order
        /// items a ascending and b descending give "a, b DESC". An empty order list yields "" and
        /// is rebuilt on each read.
        /// </summary>
        public string SortOrder
        {
            get
            {
                if (this.sortOrder.IsNullOrWhiteSpace() && RepModel != null)
                {
                    foreach (RepOrderModel item in RepModel.RepOrderList)
                    {
                        // Separators go only between items, never before the first.
                        if (this.sortOrder.Length > 0)
                        {
                            this.sortOrder = this.sortOrder + ", ";
                        }
                        this.sortOrder = this.sortOrder + item.bf_fieldname;
                        if (!item.ro_ascending)
                        {
                            this.sortOrder = this.sortOrder + " DESC";
                        }
                    }
                }
                    return this.sortOrder;
            }
        }
        /// <summary>
        /// Both factories differ only in the column class; all layout-driven settings come from
        /// SetGridColumnProperties.
        /// </summary>
        public GridColumn RepGridColumn(RepFieldModel repFieldModel)
        {
            GridColumn newCol = new GridColumn();
            this.SetGridColumnProperties(newCol, repFieldModel);
            return newCol;
        }

        public BandedGridColumn RepBandedGridColumn(RepFieldModel repFieldModel)
        {
            BandedGridColumn newCol = new BandedGridColumn();
            this.SetGridColumnProperties(newCol, repFieldModel);
            return newCol;
        }
        /// <summary>
        /// FieldName is bf_fieldname except for unbound varchar fields, where it is replaced below;
        /// Name is "col" plus bf_fieldname in every case.
        /// </summary>
        public void SetGridColumnProperties(GridColumn newCol, RepFieldModel repFieldModel)
        {
            newCol.Caption = repFieldModel.GetCaption(this.Language.LanguageNr);
            newCol.FieldName = repFieldModel.bf_fieldname;
            newCol.Name = "col" + repFieldModel.bf_fieldname;
            // rf_width is multiplied by 8, so a width of 15 gives a 120-wide column.
            newCol.Width = repFieldModel.rf_width * 8;
            newCol.ToolTip = repFieldModel.GetName(this.Language.LanguageNr);

            if (repFieldModel.bf_allowfilter)
            {
                newCol.OptionsFilter.AllowFilter = true;
                // Only DATETIME gets the date popup; DATETIME2 and every other type use the
                // checked-list popup.
                if (repFieldModel.bf_fieldtype == RepFieldType_DateTime)
                {
                    newCol.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
                }
                else
                {
                    newCol.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
                }
            }
            else
            {
                newCol.OptionsFilter.AllowFilter = false;
            }
            // Types not listed here, such as BOOL and DATETIME2, keep the grid's default display;
            // a format from bf_formatscreen is applied only when it is not blank.
            switch (repFieldModel.bf_fieldtype)
            {
                case RepFieldType_DateTime:
                    if (!repFieldModel.bf_formatscreen.IsNullOrWhiteSpace())
                    {
                        newCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        newCol.DisplayFormat.FormatString = repFieldModel.bf_formatscreen;
                    }
                    break;
                case RepFieldType_Int:
                    // Numeric headers are right-aligned to sit over right-aligned numbers.
                    newCol.AppearanceHeader.Options.UseTextOptions = true;
                    newCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    if (!repFieldModel.bf_formatscreen.IsNullOrWhiteSpace())
                    {
                        newCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        newCol.DisplayFormat.FormatString = repFieldModel.bf_formatscreen;
                    }
                    break;
                case RepFieldType_Decimal:
                    newCol.AppearanceHeader.Options.UseTextOptions = true;
                    newCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    if (!repFieldModel.bf_formatscreen.IsNullOrWhiteSpace())
                    {
                        newCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        newCol.DisplayFormat.FormatString = repFieldModel.bf_formatscreen;
                    }
                    break;
                case RepFieldType_VarcharMulti:
                    // Multi-line text gets a memo editor; progress fields get a progress bar that
                    // shows its value as a title.
                    newCol.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                    break;
                case RepFieldType_Progress:
                    newCol.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar() { ShowTitle = true };
                    break;
                case RepFieldType_Varchar:
                    // For fields with the prefix the column gets a field name built from bf_code
                    // and rf_caption, e.g. code "UNB_X" and caption "Note" give "UNB_X_Note", and
                    // is marked unbound so it is not read from a data source column.
                    if (repFieldModel.bf_code.StartsWith(Unb_Prefix))
                    {
                        newCol.FieldName = repFieldModel.bf_code + "_" + repFieldModel.rf_caption;
                        newCol.UnboundType = UnboundColumnType.String;
                    }
                    break;
            }
        }


        /// <summary>
        /// Same as the overload below with no dynamic list, so data must come from dataTable.
        /// </summary>
        public void RepExcelColumn(RepFieldModel repFieldModel, IWorksheet oSheet, int curCol, DataTable dataTable,
            int headerRow, int rowCount, string fieldName)
        {
            RepExcelColumn(repFieldModel, oSheet, curCol, dataTable,
                headerRow, rowCount, fieldName, null);
        }

        /// <summary>
        /// Writes one column: the caption at headerRow and rowCount values below it, where sheet
        /// row headerRow + n takes source row n - 1. dataTable wins when both sources are given;
        /// rowCount must not exceed the source's row count.
        /// </summary>
        public void RepExcelColumn(RepFieldModel repFieldModel, IWorksheet oSheet, int curCol, DataTable dataTable,
            int headerRow, int rowCount, string fieldName, List<dynamic> dynamicList)
        {
            try
            {
                IRange header;
                string caption;
                string fieldType;
                int v, w, vm, y, i;
                int x, z;
                double colWidth;
                string format;
                // A width of -1 or below leaves the column width untouched; 0 or more is written
                // as the column width.
                colWidth = repFieldModel.rf_width;
                caption = repFieldModel.GetCaption(this.Language.LanguageNr);
                fieldType = repFieldModel.bf_fieldtype;
                // Types without a case here, such as PROGRESS, write neither header nor values.
                switch (fieldType)
                {
                    case RepFieldType_Varchar:
                        // A blank caption leaves the header cell empty but values are still
                        // written.
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                        }
                        // Only VARCHAR skips values when fieldName is empty; the other types read
                        // fieldName unconditionally.
                        if (fieldName.Length > 0)
                        {
                            for (v = 1; v <= rowCount; v++)
                            {
                                header = oSheet.Range[(int)(headerRow + v), (int)(curCol)];
                                if (dataTable != null)
                                {
                                    header.Text = dataTable.Rows[(int)(v - 1)][fieldName].ToString();
                                }
                                else if (dynamicList != null)
                                {
                                    // Each dynamic row is read through IDictionary<string,
                                    // object>, which an ExpandoObject supports; a missing key
                                    // throws and ends the column through the catch below.
                                    IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(v - 1)];
                                    header.Text = (string)row[fieldName] ?? "";
                                }
                            }
                        }
                        if (colWidth > -1)
                        {
                            // The width is set through the row-1 cell of the column, which sets
                            // the width of the whole column.
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    case RepFieldType_VarcharMulti:
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                        }
                        for (w = 1; w <= rowCount; w++)
                        {
                            header = oSheet.Range[(int)(headerRow + w), (int)(curCol)];
                            // Memo cells wrap so multi-line text shows inside the cell; each value
                            // is passed through OF.FormatMemoForExcel before it is written.
                            header.CellStyle.WrapText = true;
                            if (dataTable != null)
                            {
                                header.Text = OF.FormatMemoForExcel(dataTable.Rows[(int)(w - 1)][fieldName].ToString());
                            }
                            else if (dynamicList != null)
                            {
                                IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(w - 1)];
                                header.Text = OF.FormatMemoForExcel((string)row[fieldName] ?? "");
                            }
                        }
                        if (colWidth > -1)
                        {
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    case RepFieldType_DateTime:
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                        }
                        // Falls back to "dd-mm-yyyy" when the layout has no Excel format.
                        format = repFieldModel.bf_formatexcel;
                        if (format.IsNullOrWhiteSpace())
                        {
                            format = "dd-mm-yyyy";
                        }
                        for (vm = 1; vm <= rowCount; vm++)
                        {
                            header = oSheet.Range[(int)(headerRow + vm), (int)(curCol)];
                            header.CellStyle.NumberFormat = format;
                            header.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;
                            if (dataTable != null)
                            {
                                // DBNull and null values leave the cell empty but it still gets
                                // the number format and left alignment.
                                if (dataTable.Rows[(int)(vm - 1)][fieldName] != System.DBNull.Value)
                                {
                                    // DATETIME keeps only the date part; DATETIME2 below writes
                                    // the full value with a "dd-mm-yyyy hh:mm" fallback format.
                                    header.DateTime = ((DateTime)dataTable.Rows[(int)vm - 1][fieldName]).Date;
                                }
                            }
                            else if (dynamicList != null)
                            {
                                IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(vm - 1)];
                                if (row[fieldName] != null)
                                {
                                    header.DateTime = ((DateTime)row[fieldName]).Date;
                                }
                            }
                        }
                        if (colWidth > -1)
                        {
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    case RepFieldType_DateTime2:
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                        }
                        format = repFieldModel.bf_formatexcel;
                        if (format.IsNullOrWhiteSpace())
                        {
                            format = "dd-mm-yyyy hh:mm";
                        }
                        for (y = 1; y <= rowCount; y++)
                        {
                            header = oSheet.Range[(int)(headerRow + y), (int)(curCol)];
                            header.CellStyle.NumberFormat = format;
                            header.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignLeft;
                            if (dataTable != null)
                            {
                                if (dataTable.Rows[(int)(y - 1)][fieldName] != System.DBNull.Value)
                                {
                                    header.DateTime = (DateTime)dataTable.Rows[(int)y - 1][fieldName];
                                }
                            }
                            else if (dynamicList != null)
                            {
                                IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(y - 1)];
                                if (row[fieldName] != null)
                                {
                                    header.DateTime = (DateTime)row[fieldName];
                                }
                            }
                        }
                        if (colWidth > -1)
                        {
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    case RepFieldType_Decimal:
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                            // Numeric headers are right-aligned only when a caption is written.
                            header.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignRight;
                        }
                        format = repFieldModel.bf_formatexcel;
                        if (format.IsNullOrWhiteSpace())
                        {
                            // Decimal cells default to two decimals with thousands grouping, e.g.
                            // 1234.5 shows as 1,234.50.
                            format = "#,##0.00";
                        }
                        for (i = 1; i <= rowCount; i++)
                        {
                            header = oSheet.Range[(int)(headerRow + i), (int)(curCol)];
                            header.CellStyle.NumberFormat = format;
                            if (dataTable != null)
                            {
                                if (dataTable.Rows[(int)(i - 1)][fieldName] != System.DBNull.Value)
                                {
                                    header.Number = Convert.ToDouble(dataTable.Rows[(int)(i - 1)][fieldName]);
                                }
                            }
                            else if (dynamicList != null)
                            {
                                IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(i - 1)];
                                if (row[fieldName] != null)
                                {
                                    header.Number = Convert.ToDouble(row[fieldName]);
                                }
                            }
                        }
                        if (colWidth > -1)
                        {
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    case RepFieldType_Int:
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                            header.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignRight;
                        }
                        for (x = 1; x <= rowCount; x++)
                        {
                            header = oSheet.Range[(int)(headerRow + x), (int)(curCol)];
                            if (dataTable != null)
                            {
                                if (dataTable.Rows[(int)(x - 1)][fieldName] != System.DBNull.Value)
                                {
                                    // Integers are converted with ConvertToInt32 and written as
                                    // numbers without a number format.
                                    header.Number = (double)dataTable.Rows[(int)(x - 1)][fieldName].ConvertToInt32();
                                }
                            }
                            else if (dynamicList != null)
                            {
                                IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(x - 1)];
                                if (row[fieldName] != null)
                                {
                                    header.Number = (double)row[fieldName].ConvertToInt32();
                                }
                            }
                        }
                        if (colWidth > -1)
                        {
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    case RepFieldType_Bool:
                        if (!caption.IsNullOrWhiteSpace())
                        {
                            header = oSheet.Range[(int)(headerRow), (int)(curCol)];
                            header.Text = caption;
                            header.CellStyle.HorizontalAlignment = ExcelHAlign.HAlignCenter;
                        }
                        for (z = 1; z <= rowCount; z++)
                        {
                            header = oSheet.Range[(int)(headerRow + z), (int)(curCol)];
                            if (dataTable != null)
                            {
                                if (dataTable.Rows[(int)(z - 1)][fieldName] != System.DBNull.Value)
                                {
                                    // Booleans are unboxed directly, so the source value must be a
                                    // bool; headers for this type are centred.
                                    header.Boolean = (bool)dataTable.Rows[(int)(z - 1)][fieldName];
                                }
                            }
                            else if (dynamicList != null)
                            {
                                IDictionary<string, object> row = (IDictionary<string, object>)dynamicList[(int)(z - 1)];
                                if (row[fieldName] != null)
                                {
                                    header.Boolean = (bool)row[fieldName];
                                }
                            }
                        }
                        if (colWidth > -1)
                        {
                            IRange col = oSheet.Range[(int)(1), (int)(curCol)];
                            col.ColumnWidth = colWidth;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception ends this column early; cells written before it stay. The message
                // names the field type and caption, and nothing is rethrown, so the caller goes on
                // to the next column.
                OF.ErrorBox(string.Format("Error: RepExcelColumn: {0}: {1}", repFieldModel.bf_fieldtype, repFieldModel.rf_caption), e.Message);
            }
        }
        /// <summary>
        /// Hands this Rep to the controller and then calls SetToolTip, so the tooltip is set after
        /// the Rep is assigned.
        /// </summary>
        public void SetControl(ctrlRepController ctrlRepController)
        {
            ctrlRepController.Rep = this;
            ctrlRepController.SetToolTip();
        }
        /// <summary>
        /// Same as above and also gives the Excel control the same Rep.
        /// </summary>
        public void SetControl(ctrlRepController ctrlRepController, ctrlRepExcel ctrlRepExcel)
        {
            ctrlRepController.Rep = this;
            ctrlRepController.SetToolTip();
            ctrlRepExcel.Rep = this;
        }
        /// <summary>
        /// When a layout is given, its font becomes the workbook standard and
        /// standardFontHasBeenSet is raised, which makes SetPageSettings skip applying the font
        /// cell by cell.
        /// </summary>
        public IWorkbook CreateWorkbook(int numberOfSheets, RepModel repModel)
        {
            IWorkbook oWB = ExcelUtils.CreateWorkbook(1);
            if (repModel != null)
            {
                double fontSize = Convert.ToDouble(repModel.re_fontsize);
                double rowHeight = Convert.ToDouble(repModel.re_rowheight) / 1.333;
                oWB.StandardFont = repModel.re_fontname;
                oWB.StandardFontSize = fontSize;
                standardFontHasBeenSet = true;
            }
            return oWB;
        }
        /// <summary>
        /// RowIndex is the zero-based data row that starts a new group; RowCount is how many blank
        /// rows ExecuteGrouping inserts above it.
        /// </summary>
        private class InsertRowInfo
        {
            public int RowIndex { get; set; }
            public int RowCount { get; set; }
        }

        /// <summary>
        /// -1 means no layout id has been set.
        /// </summary>
        private int currentRep = -1;
        /// <summary>
        /// -1 is the not-loaded marker read by GetDefaultRep.
        /// </summary>
        private int defaultRep = -1;
        private int baseRep;
        private RepTypeEnum repType;
        /// <summary>
        /// Empty means not built; SortOrder fills it on first read.
        /// </summary>
        private string sortOrder = "";
        private List<SoltaZa.RepSimpleModel> repList = new List<RepSimpleModel>();
        /// <summary>
        /// Raised by CreateWorkbook; read by SetPageSettings.
        /// </summary>
        private bool standardFontHasBeenSet = false;

        /// <summary>
        /// Zero-based data row indexes collected by RegisterGrouping through AddToGroupList and
        /// consumed by ExecuteGrouping.
        /// </summary>
        private List<int> groupList_InsertSpace = new List<int>();
        private List<int> groupList_InsertPageBreak = new List<int>();
        private List<InsertRowInfo> groupList_InsertRows = new List<InsertRowInfo>();
        private RepModel repModel;
        private bool cancelledByUser;

        /// <summary>
        /// For each order item with a nonzero group type, walks all rows and records every index
        /// where the field's text differs from the previous group's value. Example: values A, A, B,
        /// B, C give indexes 2 and 4; row 0 is never recorded.
        /// </summary>
        public void RegisterGrouping(DataTable dataTable)
        {
            if (dataTable.Rows.Count > 0)
            {
                TableData = dataTable;

                if (this.RepModel != null)
                {
                    foreach (RepOrderModel orderItem in this.RepModel.RepOrderList)
                    {
                        if (orderItem.ro_grouptype != 0)
                        {
                            string fieldName = orderItem.bf_fieldname;
                            // Values are compared as text, so DBNull compares as the empty string.
                            string tempValue = dataTable.Rows[0][fieldName].ToString();
                            for (int i = 0; i < dataTable.Rows.Count; i++)
                            {
                                if (dataTable.Rows[i][fieldName].ToString() != tempValue)
                                {
                                    // Each grouping order item adds its own entries, so two
                                    // grouped fields can record the same index twice.
                                    AddToGroupList(orderItem.ro_grouptype, orderItem.ro_rows, i);
                                    tempValue = dataTable.Rows[i][fieldName].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as the DataTable overload, for dynamic rows read as dictionaries.
        /// </summary>
        public void RegisterGrouping(List<dynamic> list)
        {
            if (list.Count > 0)
            {
                ListData = list;
                if (this.RepModel != null)
                {
                    foreach (RepOrderModel orderItem in this.RepModel.RepOrderList)
                    {
                        if (orderItem.ro_grouptype != 0)
                        {
                            string fieldName = orderItem.bf_fieldname;
                            IDictionary<string, object> row = (IDictionary<string, object>)list[0];
                            // A null value counts as "", so null and empty string fall in the same
                            // group.
                            string tempValue = "";
                            if (row[fieldName] != null)
                            {
                                tempValue = row[fieldName].ToString();
                            }
                            for (int i = 0; i < list.Count; i++)
                            {
                                row = (IDictionary<string, object>)list[i];
                                string currentValue = "";
                                if (row[fieldName] != null)
                                {
                                    currentValue = row[fieldName].ToString();
                                }
                                if (!currentValue.Equals(tempValue))
                                {
                                    AddToGroupList(orderItem.ro_grouptype, orderItem.ro_rows, i);
                                    tempValue = currentValue;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Group type 1 marks a taller row, 2 a page break, 3 inserted blank rows, 4 both inserted
        /// rows and a page break; any other value records nothing. rowCount only matters for types
        /// 3 and 4.
        /// </summary>
        private void AddToGroupList(int groupType, int rowCount, int rowIndex)
        {
            switch (groupType)
            {
                case 1:
                    groupList_InsertSpace.Add(rowIndex);
                    break;
                case 2:
                    groupList_InsertPageBreak.Add(rowIndex);
                    break;
                case 3:
                    this.groupList_InsertRows.Add(new InsertRowInfo() { RowIndex = rowIndex, RowCount = rowCount });
                    break;
                case 4:
                    this.groupList_InsertRows.Add(new InsertRowInfo() { RowIndex = rowIndex, RowCount = rowCount });
                    groupList_InsertPageBreak.Add(rowIndex);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Call after all cells are written, since every range below is sized from UsedRange. The
        /// sheet is assumed to have a title in row 1, headers in row 2 and data from row 3. Nothing
        /// happens when repModel is null.
        /// </summary>
        public void SetPageSettings(IWorksheet oSheet, RepModel repModel, string titleText, string extraText = "")
        {
            if (repModel != null)
            {
                // Each margin value is divided by 25.4, e.g. 20 becomes about 0.787.
                oSheet.PageSetup.HeaderMargin = repModel.re_marginheader / 25.4;
                oSheet.PageSetup.TopMargin = repModel.re_margintop / 25.4;
                oSheet.PageSetup.LeftMargin = repModel.re_marginleft / 25.4;
                oSheet.PageSetup.RightMargin = repModel.re_marginright / 25.4;
                oSheet.PageSetup.BottomMargin = repModel.re_marginbottom / 25.4;
                oSheet.PageSetup.FooterMargin = repModel.re_marginfooter / 25.4;
                oSheet.PageSetup.PrintGridlines = repModel.re_printgridlines;
                // Rows 1 and 2 repeat at the top of every printed page.
                oSheet.PageSetup.PrintTitleRows = "$A$1:$IV$2";
                if (repModel.re_landscape)
                {
                    oSheet.PageSetup.Orientation = ExcelPageOrientation.Landscape;
                }
                else
                {
                    oSheet.PageSetup.Orientation = ExcelPageOrientation.Portrait;
                }
                // Covers the used rows plus one extra row across all used columns.
                IRange fieldRange = oSheet.Range[1, 1, oSheet.UsedRange.Rows.Length + 1, oSheet.UsedRange.Columns.Length];
                double fontSize = Convert.ToDouble(repModel.re_fontsize);
                // re_rowheight is divided by 1.333, e.g. 20 becomes about 15.0, and set on every
                // row of the range.
                double rowHeight = Convert.ToDouble(repModel.re_rowheight) / 1.333;
                fieldRange.RowHeight = rowHeight;
                // When CreateWorkbook already set the workbook font, the per-cell font is not set
                // again.
                if (!standardFontHasBeenSet)
                {
                    fieldRange.CellStyle.Font.FontName = repModel.re_fontname;
                    fieldRange.CellStyle.Font.Size = fontSize;
                }
                // Row 2, the header row, is coloured yellow.
                fieldRange = oSheet.Range[2, 1, 2, oSheet.UsedRange.Columns.Length];
                fieldRange.CellStyle.ColorIndex = ExcelKnownColors.Yellow;
                // Freezing at A3 keeps the title and header rows visible while scrolling.
                oSheet.Range["A3"].FreezePanes();
                if (repModel.re_autofilter)
                {
                    // The filter range starts at the header row so the headers carry the filter
                    // buttons.
                    fieldRange = oSheet.Range[2, 1, oSheet.UsedRange.Rows.Length, oSheet.UsedRange.Columns.Length];
                    oSheet.AutoFilters.FilterRange = fieldRange;
                }
                if (titleText.Length > 0)
                {
                    // The title goes into A1, one point larger than the body font and bold, with
                    // row height font size plus 7, e.g. size 10 gives 11 and height 17.
                    fieldRange = oSheet.Range[1, 1];
                    fieldRange.CellStyle.Font.Size = fontSize + 1;
                    fieldRange.CellStyle.Font.Bold = true;
                    fieldRange.RowHeight = fontSize + 7;
                    fieldRange.Text = titleText;
                }
                if (extraText.Length > 0)
                {
                    // Extra text goes into E1 on the title row.
                    oSheet.Range[1, 5].Text = extraText;
                }
                if (repModel.re_autofitrows)
                {
                    fieldRange = oSheet.Range[2, 1, oSheet.UsedRange.Rows.Length, oSheet.UsedRange.Columns.Length];
                    fieldRange.AutofitRows();
                }
                // Grouping runs last so row insertions and page breaks apply to the finished,
                // formatted sheet.
                ExecuteGrouping(oSheet);
            }
        }

        /// <summary>
        /// Collects the field names of both the fields and the sort items; the set drops
        /// duplicates, and it is empty when no layout is loaded.
        /// </summary>
        public HashSet<string> AllFieldNames
        {
            get
            {
                HashSet<string> ret = new HashSet<string>();
                if (this.RepModel != null)
                {
                    foreach (var repFieldItem in this.RepModel.RepFieldList)
                    {
                        ret.Add(repFieldItem.bf_fieldname);
                    }
                    foreach (var repOrderItem in this.RepModel.RepOrderList)
                    {
                        ret.Add(repOrderItem.bf_fieldname);
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Returns false when Save As is cancelled or writing fails; otherwise true, even when the
        /// e-mail step fails afterwards.
        /// </summary>
        public async Task<bool> HandleExport(IWorkbook oWB, string caption)
        {
            bool proceed = true;
            // The display name follows the format, e.g. a PDF export of "Sales" gives "Sales.pdf"
            // and extension "pdf".
            string fileNameDisplay = (this.ExcelExportFormat == RepExcelExportFormat.PDF) ? this.RepNamePdf : this.RepNameXls;
            string extension = Path.GetExtension(fileNameDisplay).Replace(".", "");
            // Without Save As, the file goes to the user temp path under the name from
            // OF.GetUniqueFileName for that display name.
            string fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameDisplay);

            if (this.UseSaveAs)
            {
                // The filter shows the extension in upper case, then SoltaZaStrings.Bestand with a
                // lowercased first character, then the pattern, e.g. "PDF ... (*.pdf)|*.pdf".
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    FileName = fileNameDisplay,
                    FilterIndex = 1,
                    RestoreDirectory = true,
                    Filter = String.Format("{0} {1} (*.{2})|*.{2}", extension.ToUpper(), SoltaZaStrings.Bestand.FirstCharToLower(), extension),
                    Title = SoltaZaStrings.OpslaanAls
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is lowercased before use.
                    fileName = saveFileDialog.FileName.ToLower();
                }
                else
                {
                    proceed = false;
                }

            }
            if (proceed)
            {
                try
                {
                    // Excel saves the workbook as is; PDF converts the whole workbook with
                    // ExcelToPdfConverter and saves the result. Any other format writes nothing
                    // but still counts as success.
                    if (this.ExcelExportFormat == RepExcelExportFormat.Excel)
                    {
                        oWB.SaveAs(fileName);
                    }
                    else if (this.ExcelExportFormat == RepExcelExportFormat.PDF)
                    {
                        Syncfusion.ExcelToPdfConverter.ExcelToPdfConverter convert = new Syncfusion.ExcelToPdfConverter.ExcelToPdfConverter(oWB);
                        Syncfusion.Pdf.PdfDocument pdfDoc = new Syncfusion.Pdf.PdfDocument();
                        Syncfusion.ExcelToPdfConverter.ExcelToPdfConverterSettings settings = new Syncfusion.ExcelToPdfConverter.ExcelToPdfConverterSettings();
                        pdfDoc = convert.Convert();//Convert method returns a PDF document
                        pdfDoc.Save(fileName);
                    }
                }
                catch (Exception)
                {
                    // A failed write is reported through OF.ErrorBox with the file path and stops
                    // the export.
                    OF.ErrorBox(caption, String.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, fileName));
                    proceed = false;
                }
            }
            if (proceed)
            {
                // For Bestand the file is passed to OF.MakeFileReadOnly and then OF.LaunchFile;
                // types other than Bestand and Email do nothing after writing.
                if (this.ExcelExportType == RepExcelExportType.Bestand)
                {
                    OF.MakeFileReadOnly(fileName);
                    OF.LaunchFile(fileName);
                }
                else if (this.ExcelExportType == RepExcelExportType.Email)
                {
                    try
                    {
                        if (EmailItemsRequest != null)
                        {
                            // Handlers run before EmailList is read, so they can fill it for this
                            // export.
                            await EmailItemsRequest(this);
                        }
                        string emailList = "";
                        // One entry is used directly, several go through a selection form, and an
                        // empty list leaves the address empty.
                        if (this.emailList.Count == 1)
                        {
                            emailList = this.emailList[0].Text2;
                        }
                        else if (this.emailList.Count > 1)
                        {
                            FormRepEmailSelect newForm = new FormRepEmailSelect();
                            newForm.Rep = this;
                            newForm.SetTarget(LibClass.Instance.FormAppShellInstance, Screen.PrimaryScreen);
                            newForm.Center();
                            newForm.IsModal = true;
                            await newForm.Show();
                            emailList = newForm.EmailListString;
                        }

                        Microsoft.Office.Interop.Outlook.Application oOutlook;
                        oOutlook = new Microsoft.Office.Interop.Outlook.Application();

                        Microsoft.Office.Interop.Outlook.NameSpace oNamespace = oOutlook.GetNamespace("MAPI");
                        // Logs on to the MAPI namespace without a profile name or dialog before
                        // creating the mail item.
                        oNamespace.Logon(null, null, false, false);  //--- Login to Outlook
                        Microsoft.Office.Interop.Outlook.MailItem oEmail = (Microsoft.Office.Interop.Outlook.MailItem)oOutlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                        // A semicolon means several addresses, which go in BCC; a single address
                        // goes in To.
                        if (emailList.Contains(";"))
                        {
                            oEmail.BCC = emailList;
                        }
                        else
                        {
                            oEmail.To = emailList;
                        }
                        if (fileName.Length > 0)
                        {
                            // The file is attached only if it exists at that path.
                            if (File.Exists(fileName))
                            {
                                oEmail.Attachments.Add(fileName);
                            }
                        }
                        // Display(false) opens the mail without blocking, leaving the user to send
                        // it.
                        oEmail.Display(false);
                    }
                    catch (Exception e1)
                    {
                        // Errors in the mail step are reported but do not change the return value.
                        OF.ErrorBox("E-mail", "Er is een probleem opgetreden bij het aanmaken van de e-mail.\n\nMelding: " + e1.Message);
                    }
                }
            }
            return proceed;
        }
        /// <summary>
        /// Builds one ExpandoObject row with idField set to 0 and a typed default per layout field:
        /// "" for any type starting with VARCHAR (so VARCHARMULTI too), 0 for INT, 0 for DECIMAL
        /// and today's date for DATETIME. DATETIME2, BOOL and PROGRESS fields get no key.
        /// </summary>
        public List<dynamic> GetDynamicDummyList(string idField, bool isWeb)
        {
            IDictionary<string, dynamic> dummyItem = new ExpandoObject() as IDictionary<string, dynamic>;

            dummyItem[idField] = 0;

            if (this.RepModel != null)
            {
                foreach (var repFieldItem in this.RepModel.RepFieldList)
                {
                    string fieldType = repFieldItem.bf_fieldtype;
                    string fieldName = repFieldItem.bf_fieldname;

                    if (fieldType.StartsWith(RepFieldType_Varchar))
                    {
                        dummyItem[fieldName] = "";
                    }
                    else if (fieldType.Equals(RepFieldType_Int))
                    {
                        dummyItem[fieldName] = 0;
                    }
                    else if (fieldType.Equals(RepFieldType_Decimal))
                    {
                        // Web callers get a double zero, others a decimal zero.
                        if (isWeb)
                        {
                            dummyItem[fieldName] = 0.0;
                        }
                        else
                        {
                            dummyItem[fieldName] = 0.00M;
                        }
                    }
                    else if (fieldType.Equals(RepFieldType_DateTime))
                    {
                        dummyItem[fieldName] = DateTime.Now.Date;
                    }
                }
            }

            return new List<dynamic>() { dummyItem };
        }

        /// <summary>
        /// Filled by EmailItemsRequest handlers and read by HandleExport; each item's Text2 is used
        /// as the address when there is exactly one item.
        /// </summary>
        public List<SBListItem> EmailList
        {
            get { return emailList; }
            set { this.emailList = value; }
        }

        List<SBListItem> emailList = new List<SBListItem>();

        /// <summary>
        /// Applies the recorded group boundaries to the sheet. Data index n sits at sheet row n + 3
        /// because rows 1 and 2 hold title and headers, e.g. a group starting at index 4 is sheet
        /// row 7.
        /// </summary>
        private void ExecuteGrouping(IWorksheet oSheet)
        {
            // Space groups only make the first row of the new group 20 high; no rows are added.
            foreach (var item in groupList_InsertSpace)
            {
                var r = oSheet.Range[item + 3, 1];
                r.RowHeight = 20;
            }


            if (groupList_InsertPageBreak.Count > 0)
            {
                oSheet.DisplayPageBreaks = true;
                // A helper column is inserted at column 1 and the value 1 is written in it on each
                // page-break row; the marks then move with their rows when blank rows are inserted
                // below.
                oSheet.InsertColumn(1, 1);
                foreach (var item in groupList_InsertPageBreak)
                {
                    var r = oSheet.Range[item + 3, 1];
                    r.Number = 1;
                }
            }

            // Insertions run from the highest index down so earlier row numbers stay valid.
            // Example: inserts at indexes 2 (two rows) and 6 (one row) go to sheet row 9 first,
            // then row 5; in the other order row 9 would already have moved to 11.
            var sortedInsertRows = groupList_InsertRows.OrderBy(x => x.RowIndex).ToList();
            for (int i = sortedInsertRows.Count - 1; i > -1; i--)
            {
                var item = sortedInsertRows[i];
                if (item.RowCount > 0)
                {
                    oSheet.InsertRow(item.RowIndex + 3, item.RowCount, ExcelInsertOptions.FormatDefault);
                }
            }

            // Page breaks are placed after the inserts by scanning the helper column for the
            // marks, so they land on the shifted rows.
            if (groupList_InsertPageBreak.Count > 0)
            {
                int lastRow = oSheet.UsedRange.LastRow;
                for (int i = 3; i < lastRow; i++)
                {
                    var r = oSheet.Range[i, 1];
                    if (r.Number == 1)
                    {
                        oSheet.HPageBreaks.Add(r);
                    }
                }
                // Removing the helper column returns the data to its original columns.
                oSheet.DeleteColumn(1);
            }

        }
    }

}
