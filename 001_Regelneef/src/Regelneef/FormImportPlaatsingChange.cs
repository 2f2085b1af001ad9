/*
 * Reads an Excel sheet of placement changes, checks each row against stored employees, clients and
 * placements, and then writes the new hourly wage, rate and surcharge amounts back to those
 * placements. ReadExcel finds the header row, maps fixed and "TA" surcharge columns, builds rows
 * into mainList, adds one grid column per surcharge column and then triggers validation.
 * DoValidate resolves ids and attaches error rows, which the "Errors" detail level of the grid
 * shows under each row. psbImport_Click validates again and saves only when no row has errors.
 * mainList is the grid's data source and is shared by all of these steps.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using DallanoShared = RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef {

  public partial class FormImportPlaatsingChange : FormAppBase2 {
    /// <summary>
    /// Expected header texts of the fixed columns, matched after trimming and ignoring case; the
    /// Debiteurnr text is also what locates the header row.
    /// </summary>
    const string colname_Debnr = "Debiteurnr";
    const string colname_Persnr = "Personeelsnr";
    const string colname_Aanvang = "Aanvang";
    const string colname_Brutoloon = "Brutoloon";
    const string colname_Tarief = "Tarief";

    /// <summary>
    /// Bound to grdMain in BeforeShow; filled by ReadExcel, annotated by DoValidate and emptied
    /// after a successful import, on close, or when duplicates are found.
    /// </summary>
    private List<ImportPlaatsingChangeModel> mainList;
    private IUzkPlaatsingRepo plaatsingRepo;
    private IUzkRepo uzkRepo;
    private IKlantRepo klantRepo;

    /// <summary>
    /// One entry per recognised header; ColNumber stays 0 when the header was not found, which
    /// ReadExcel reports as missing. For surcharge columns UrenType and OverwerkPercentage are
    /// parsed from the header, and Bedrag is overwritten for every sheet row that is read.
    /// </summary>
    class ExcelColumnMap {
      public string ColName { get; set; }
      public int ColNumber { get; set; }
      public bool IsOverwerk { get; set; }
      public UrenType UrenType { get; set; }
      public decimal OverwerkPercentage { get; set; }
      public bool OverwerkFormatOk { get; set; }
      public decimal Bedrag { get; set; }
    }

    /// <summary>
    /// Raw values of one sheet row before they are copied into an ImportPlaatsingChangeModel;
    /// PercList holds only the surcharge amounts above zero.
    /// </summary>
    class ExcelImportRowModel {
      public string Debnr { get; set; }
      public string Persnr { get; set; }
      public DateTime Aanvang { get; set; }
      public decimal Brutoloon { get; set; }
      public decimal Tarief { get; set; }
      public List<ExcelImportPercModel> PercList { get; set; }

      public ExcelImportRowModel() {
        PercList = new List<ExcelImportPercModel>();
      }
    }

    /// <summary>
    /// One surcharge amount of a row; UrenType defaults to OverUren and is overwritten from the
    /// column map when filled.
    /// </summary>
    class ExcelImportPercModel {
      public UrenType UrenType { get; set; }
      public decimal Percentage { get; set; }
      public decimal Bedrag { get; set; }
      // Debugging:
      public string Colname { get; internal set; }

      public ExcelImportPercModel() {
        UrenType = UrenType.OverUren;
      }
    }

    /// <summary>
    /// Repositories come from AppRoot and are used by validation and import; grid options are set
    /// after SetGridDefaults so they override its defaults.
    /// </summary>
    public FormImportPlaatsingChange() {
      InitializeComponent();

      mainList = new List<ImportPlaatsingChangeModel>();

      plaatsingRepo = AppRoot.Get<IUzkPlaatsingRepo>();
      uzkRepo = AppRoot.Get<IUzkRepo>();
      klantRepo = AppRoot.Get<IKlantRepo>();

      AppClass.Instance.SetGridDefaults(grvMain);
      grvMain.OptionsView.ShowFooter = true;
      grvMain.OptionsSelection.MultiSelect = true;
      grvMain.OptionsCustomization.AllowFilter = false;

      AppClass.Instance.SetGridDefaults(grvErrors); //* vanwege de selectiekleur wanneer de grid geen focus heeft (is standaard grijs)
      grvErrors.OptionsView.ShowColumnHeaders = false;
      grvErrors.OptionsBehavior.Editable = false;
      grvErrors.OptionsView.RowAutoHeight = false;
      grvErrors.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
      grvErrors.OptionsView.ShowIndicator = false;
      grvErrors.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
      // The hidden-selection appearance is copied from the normal row appearance, so a selected
      // error line looks like any other line when the grid loses focus.
      grvErrors.Appearance.HideSelectionRow.Assign(grvErrors.PaintAppearance.Row);

      this.GridViewForSelection = grvMain;
      this.UserPermString = string.Empty;
    }


    //*
    //* CRUD
    //*
    private async Task BeforeShow(object sender, EventArgs e) {
      // The list instance stays the same for the form's lifetime, so later changes only need
      // RefreshDataSource instead of rebinding.
      grdMain.DataSource = mainList;
      RefreshGrid();
    }

    private void RefreshGrid() {
      grdMain.RefreshDataSource();
      // Expanding all master rows keeps each row's error details visible without the user opening
      // them.
      grdMain.ExpandAll();
    }

    //*
    //* DxControl events
    //*
    private void psbClose_Click(object sender, EventArgs e) {
      this.Close();
    }

    /// <summary>
    /// The error labels are shown only when at least one row has one or more errors; with an empty
    /// list or no errors both stay hidden.
    /// </summary>
    void RefreshSummary() {
      if (RecordCount == 0) {
        lblError.Visible = false;
        lblErrorCount.Visible = false;
      }
      else {
        var errCount = mainList.Count(m => m.Errors.Count > 0);
        if (errCount > 0) {
          lblErrorCount.Text = errCount.ToString();
          lblError.Visible = true;
          lblErrorCount.Visible = true;
        }
        else {
          lblError.Visible = false;
          lblErrorCount.Visible = false;
        }
      }
    }

    private void psbSelect_Click(object sender, EventArgs e) {
      this.AcceptSelection();
    }

    private void grdMain_OurDataRefresh(object sender, EventArgs e) {
      this.RefreshGrid();
    }

    private async void psbValidate_Click(object sender, EventArgs e) {
      await DoValidate();
    }

    /// <summary>
    /// Counts the rows currently loaded in mainList, the same list the grid shows.
    /// </summary>
    private int RecordCount {
      get { return mainList.Count(); }
    }

    /// <summary>
    /// Lets the user pick an .xls or .xlsx file and reads it; cancelling the dialog leaves the
    /// current rows untouched.
    /// </summary>
    private void OpenExcelFile() {
      string FName = "";
      var FOpenFilesDialog = new XtraOpenFileDialog();
      if (FName.Length > 0) FOpenFilesDialog.InitialDirectory = FName;
      FOpenFilesDialog.Filter = "Excel " + SoltaZa.SoltaZaStrings.Bestanden.FirstCharToLower() + "|*.xls;*.xlsx";
      FOpenFilesDialog.FilterIndex = 1;
      FOpenFilesDialog.RestoreDirectory = true;
      FOpenFilesDialog.Title = SoltaZaStrings.Open ?? "";

      if (FOpenFilesDialog.ShowDialog() == DialogResult.OK) {
        FName = FOpenFilesDialog.FileName;
        // Old rows are cleared before reading so rows from a previous file never mix with the new
        // one.
        if (RecordCount > 0) {
          mainList.Clear();
          grdMain.RefreshDataSource();
        }
        // Lets the closed dialog repaint before the read starts inside the HourGlass scope.
        Application.DoEvents();
        using (new HourGlass())
          ReadExcel(FName);
      }
    }

    /// <summary>
    /// Does nothing on an empty list. Otherwise it loads all lookup data in bulk first, then walks
    /// each row and records errors with levels 10 (employee), 20 (client), 30 (placement) and 35
    /// (surcharge line).
    /// </summary>
    private async Task DoValidate() {
      if (mainList.Count > 0) {
        AppClass.Instance.SetStatusbarText(psbValidate.Text + "...");
        using (new HourGlass()) {

          // One bulk lookup for every non-blank personnel number, matched per row below by
          // uk_persnr.
          var uzkSimpleList = await uzkRepo.GetSimpleListByPersNr(mainList.Where(m => !m.im_persnr.IsNullOrWhiteSpace()).Select(m => m.im_persnr).ToList());

          // The planning list spans the earliest to the latest start date in the file across every
          // branch in the branch list, so a single query covers all rows.
          PlaatsingRepoGetPlanlijstCriteria crit = new PlaatsingRepoGetPlanlijstCriteria() {
            Datum1 = mainList.Min(m => m.im_aanvang).Value,
            Datum2 = mainList.Max(m => m.im_aanvang).Value,
            FiliaalIds = (await AppClass.Instance.AppLists.GetFiliaalList()).Select(m => m.fi_id).ToList()
          };
          // Only pl_start is requested as extra field; rows are later matched on client id,
          // employee id and that start date.
          crit.Fields = new HashSet<string> { "pl_start" };
          crit.ActiefVolgensDagPlanning = false;
          crit.LangCode = DallanoShared.LangCode.Current;
          var planlijst = await plaatsingRepo.GetPlanlijst(crit, "pl_id");
          // The planning items are converted by ConvertJobjectListToExpandoList before their pl_
          // members are read dynamically below.
          AppFunctions.ConvertJobjectListToExpandoList(planlijst);

          var klantIds = new List<int>();
          // One id lookup per distinct debtor number, then a single call loads those clients for
          // matching by kl_debnr.
          foreach (var debNr in mainList.Where(m => !m.im_debnr.IsNullOrWhiteSpace()).Select(m => m.im_debnr).Distinct()) klantIds.Add(await klantRepo.GetIdByDebnr(debNr));
          var klanten = await klantRepo.GetScanManKlantListByKlant(klantIds);

          foreach (var im in mainList) {
            // Errors and ids are reset per row, so running validation again, as import does, does
            // not stack old messages or keep stale ids.
            im.Errors.Clear();

            im.im_uk_id = null;
            if (!im.im_persnr.IsNullOrWhiteSpace()) {
              var uzkSimple = uzkSimpleList.Where(m => m.uk_persnr.Equals(im.im_persnr)).FirstOrDefault();
              if (uzkSimple != null) {
                im.im_uk_id = uzkSimple.uk_id;
                im.im_uzknaam = uzkSimple.naaminit;
              }
            }
            // A blank or unmatched personnel number both end up here, since im_uk_id stays null.
            if (!im.im_uk_id.HasValue) im.Errors.Add(new ImportPlaatsingChangeErrorModel { ms_msg = SoltaZaStrings.Personeelsnummer + " " + SoltaZaStrings.Onbekend.FirstCharToLower() + ": " + im.im_persnr, ms_level = 10 });

            im.im_kl_id = null;
            if (!im.im_debnr.IsNullOrWhiteSpace()) {
              var klant = klanten.Where(m => m.kl_debnr == im.im_debnr).FirstOrDefault();
              if (klant != null) {
                im.im_kl_id = klant.kl_id;
                im.im_klantnaam = klant.kl_naam;
              }
            }
            if (!im.im_kl_id.HasValue) im.Errors.Add(new ImportPlaatsingChangeErrorModel { ms_msg = SoltaZaStrings.Klant + " " + SoltaZaStrings.Onbekend.FirstCharToLower() + ": " + im.im_debnr, ms_level = 20 });

            // A placement is searched only when both employee and client were resolved; a
            // placement with the same client, employee and exact start date gives im_pl_id.
            if (im.im_uk_id.HasValue && im.im_kl_id.HasValue && im.im_kl_id > -1) {
              var plaatsing = planlijst.Where(m => m.pl_kl_id == im.im_kl_id && m.pl_uk_id == im.im_uk_id && m.pl_start == im.im_aanvang).FirstOrDefault();
              if (plaatsing != null) {
                im.im_pl_id = (int)plaatsing.pl_id;
              }
              else {
                im.im_pl_id = null; // voor de zekerheid
                im.Errors.Add(new ImportPlaatsingChangeErrorModel { ms_msg = DallanoStrings.FormImportPlaatsingChange_GeenPlaatsingGevonden, ms_level = 30 });
              }
            }

            /* Plaatsingpercs */
            if (im.im_pl_id.HasValue) {
              // Only overtime and surcharge lines are checked, and the placement's stored lines
              // are fetched only when there is at least one.
              var imPercList = im.PercList.Where(m => m.im_urenType == UrenType.OverUren || m.im_urenType == UrenType.ToeslagUren).ToList();
              if (imPercList.Count > 0) {
                var plaatsingPercList = await plaatsingRepo.GetPlaatsingPercList(im.im_pl_id.Value);
                foreach (var imPerc in imPercList) {
                  // The percentage is turned into text with a point instead of a comma, for use in
                  // the error message only.
                  var overuurPercentage = imPerc.im_percentage.ToString().Replace(",", ".");
                  var ut_oms = imPerc.im_urenType.Equals(UrenType.OverUren) ? SoltaZaStrings.Overuren.FirstCharToLower() : SoltaZaStrings.Toeslaguren.FirstCharToLower();
                  // OverUren maps to type id 2 and any other checked type to 3; a stored line
                  // matches when both its type id and its percentage are equal.
                  int ut_id = imPerc.im_urenType.Equals(UrenType.OverUren) ? 2 : 3;
                  var pp = plaatsingPercList.Where(m => m.pp_ut_id.Equals(ut_id) && m.pp_uurloonperc.Equals(imPerc.im_percentage)).FirstOrDefault();
                  if (pp != null)
                    imPerc.im_pp_id = pp.pp_id;
                  else
                    im.Errors.Add(new ImportPlaatsingChangeErrorModel { ms_msg = string.Format(DallanoStrings.FormImportPlaatsingChange_PlaatsingGeen_0_RegelBij_1, overuurPercentage, ut_oms), ms_level = 35 });
                }
              }
            }

          }
        }
        // Runs after the HourGlass scope ends, so the grid and error labels show the new error
        // rows.
        RefreshGrid();
        RefreshSummary();
        AppClass.Instance.SetStatusbarText("");
      }
    }
    private void psbRead_Click(object sender, EventArgs e) {
      OpenExcelFile();
    }

    /// <summary>
    /// Validation always runs first; any row with errors stops the import with a message, otherwise
    /// the user must confirm before anything is written.
    /// </summary>
    private async void psbImport_Click(object sender, EventArgs e) {
      bool proceed = true;
      if (RecordCount == 0) proceed = false;
      if (proceed) {
        //* In het algemeen niet toegestaan als het record nog niet gevalideerd is.
        await DoValidate();
        if (mainList.Any(m => m.Errors.Count > 0)) {
          proceed = false;
          OF.InfoBox(psbImport.Text, DallanoStrings.FormImportKlant_ErZijnNogProblemenEerstOplossen);
        }
        else
          proceed = OF.YesNoBox(psbImport.Text, DallanoStrings.FormImportPlaatsingChange_MutWordenVerwerktDoorgaan, true);
      }

      if (proceed) {
        // Waardes in plaatsing en plaatsingperc overnemen:
        foreach (var im in mainList) {

          // Uses the placement id that DoValidate just set on each row.
          var pl_id = im.im_pl_id.Value;
          var plaatsing = await plaatsingRepo.GetItem(pl_id);

          // Only properties whose value actually differs are named in ChangedProperties, and
          // Update is skipped when neither tarief nor uurloon changed.
          plaatsing.ChangedProperties = new HashSet<string>();
          if (plaatsing.pl_tarief != im.im_tarief) {
            plaatsing.pl_tarief = im.im_tarief;
            plaatsing.ChangedProperties.Add("pl_Tarief");
          }
          if (plaatsing.pl_uurloon != im.im_uurloon) {
            plaatsing.pl_uurloon = im.im_uurloon;
            plaatsing.ChangedProperties.Add("pl_Uurloon");
          }
          if (plaatsing.ChangedProperties.Count > 0)
            await plaatsingRepo.Update(plaatsing);

          // Every stored line's pp_uurloon is recalculated from plaatsing.pl_uurloon, which at
          // this point already holds the imported wage. Example: 125 percent of a wage of 20 gives
          // 25.
          var plaatsingpercList = await plaatsingRepo.GetPlaatsingPercList(pl_id);
          /* vorige uurloon bedragen wegkalkuleren */
          foreach (var pp in plaatsingpercList) pp.pp_uurloon = CalcUurloonBedrag(pp.pp_uurloonperc, plaatsing.pl_uurloon, pp.pp_ut_id, plaatsing.bv_wachtdagcomp);

          /* nieuwe uurloon bedragen overnemen */
          foreach (var percUpdateItem in im.PercList) {
            // The match is on type id and pp_uurloonperc, the same as in validation.
            var perc = plaatsingpercList.Where(m => m.pp_ut_id.Equals(percUpdateItem.im_urenType.Equals(UrenType.OverUren) ? 2 : 3) && m.pp_uurloonperc.Equals(percUpdateItem.im_percentage)).FirstOrDefault();
            // Imported amounts go to pp_tarief of the line with the same type id and percentage;
            // lines without a match in the file keep their tarief.
            if (perc != null) perc.pp_tarief = percUpdateItem.im_bedrag;
          }
          // The whole line list is saved, so recalculated wages are stored even for lines that got
          // no new tarief.
          await plaatsingRepo.SavePlaatsingPercList(pl_id, plaatsingpercList);
        }
        OF.InfoBox(SoltaZaStrings.Resultaat, DallanoStrings.FormImportPlaatsingChange_MutVerwerkt);
        // After all rows are written the list is emptied, so the same file cannot be imported
        // twice from this screen.
        mainList.Clear();
        RefreshGrid();
      }
    }


    /// <summary>
    /// Returns uurloon times perc percent, plus for type id 3 the waiting-day compensation as a
    /// percentage of uurloon. Example: perc 125, uurloon 20, ut_id 3, wachtDagComp 10 gives 25 + 2
    /// = 27; with ut_id 2 it gives 25.
    /// </summary>
    private decimal CalcUurloonBedrag(decimal perc, decimal uurloon, int ut_id, decimal wachtDagComp) {
      var wachtdagcompBedrag = 0m;
      // A compensation of zero or less adds nothing.
      if (ut_id == 3) {
        if (wachtDagComp > 0) wachtdagcompBedrag = wachtDagComp * (uurloon / 100);
      }
      decimal uurBedrag = ((uurloon * (perc / 100)) + wachtdagcompBedrag);
      return uurBedrag;
    }

    /// <summary>
    /// Removes the selected rows only after the user confirms; an empty selection does nothing.
    /// </summary>
    private void psbDelete_Click(object sender, EventArgs e) {
      var list = grdMain.GetSelectedObjects<ImportPlaatsingChangeModel>(grvMain);
      if (!list.IsNullOrEmpty()) {
        if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, DallanoStrings.FormImportKlant_SelectRecsWordenVerwDoorgaan, false)) {
          // Removes the model objects themselves from mainList, so the grid data source and the
          // error summary stay in step.
          foreach (var item in list) mainList.Remove(item);
          grvMain.ClearSelection();
          grdMain.RefreshDataSource();
          RefreshSummary();
        }
      }
    }

    //*
    //* GridView events
    //*
    private void grvErrors_RowCellStyle(object sender, RowCellStyleEventArgs e) {
      var row = ((GridView)sender).GetRow(e.RowHandle) as ImportUrenErrorModel;
      if (row != null) {
        e.Appearance.BackColor = Color.White;
        e.Appearance.ForeColor = Color.Blue; // rijkleur
      }
    }

    //*
    //* Form events
    //*
    private void FormImportUren_FormClosed(object sender, FormClosedEventArgs e) {
      // Empties the shared list when the form closes.
      mainList.Clear();
    }

    private List<string> BaseInvestigate() {
      var errorList = new List<string>();

      return errorList;
    }

    /// <summary>
    /// Sets the error labels' visibility from the start, which with an empty list means hidden.
    /// </summary>
    private void FormImportPlaatsingChange_Load(object sender, EventArgs e) {
      RefreshSummary();
    }

    /// <summary>
    /// Surcharge grid columns have no field name; their Tag holds the ExcelColumnMap, and the cell
    /// text is taken from the row's PercList entry with the same percentage. Example: for a column
    /// with percentage 125, a row with a 125 entry of 3.5 shows 3.5; with no entry the cell text is
    /// left as it is.
    /// </summary>
    private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
      /* Dynamische kolommen tonen */
      if (e.Column.Tag != null) {
        var colMap = e.Column.Tag as ExcelColumnMap;
        if (colMap != null) {
          var row = grvMain.GetRow(grvMain.GetRowHandle(e.ListSourceRowIndex)) as ImportPlaatsingChangeModel;
          if (row != null) {
            var perc = row.PercList.Where(m => m.im_percentage.Equals(colMap.OverwerkPercentage)).FirstOrDefault();
            if (perc != null) e.DisplayText = perc.im_bedrag.ToString();
          }
        }
      }
    }

    private void psbHelp_Click(object sender, EventArgs e) {
      OF.ShowHelp(this.HelpTopic);
    }

    //*
    //* Normal methods
    //*
    private void ReadExcel(string fileName) {
      // The header row is scanned from column 1 to this column for fixed and surcharge headers.
      const int maxColumns = 100;
      var test = true;

      IWorkbook workBook = null;
      IWorksheet workSheet = null;
      var methodCaption = psbRead.Text;
      int dataRow = 1;

      /* hier persnr t/m Tarief; de overwerkkolommen worden hierna uit de kopregel toegevoegd. */
      var excelColumns = new List<ExcelColumnMap>{
          new ExcelColumnMap() { ColName = colname_Debnr },
          new ExcelColumnMap() { ColName = colname_Persnr },
          new ExcelColumnMap() { ColName = colname_Aanvang },
          new ExcelColumnMap() { ColName = colname_Brutoloon },
          new ExcelColumnMap() { ColName = colname_Tarief },
          };

      List<ExcelImportRowModel> strRowList;

      try {
        ExcelEngine engine = new ExcelEngine();
        IApplication application = engine.Excel;
        workBook = application.Workbooks.Open(fileName, ExcelOpenType.Automatic);
        workBook.DetectDateTimeInValue = false;
        // GetExcelWorkSheet picks the sheet index; an open failure shows the message and leaves
        // test false, so nothing further is read.
        workSheet = workBook.Worksheets[GetExcelWorkSheet(workBook)];
      }
      catch (Exception ex) {
        OF.InfoBox(Text, string.Format(SoltaZaStrings.BijOpenenVan_0_TradFout_1_Op, fileName, ex.Message));
        test = false;
      }

      if (test) { // controleren op juiste kolommen
        List<string> errList = new List<string>();
        // The header row is the first cell containing Debiteurnr within A1:Z20; when none is found
        // the file is rejected.
        var range = workSheet.Range["A1:Z20"];
        IRange foundRange = range.FindFirst(colname_Debnr, ExcelFindType.Text);
        if (foundRange == null)
          test = false;

        if (test) {
          // Data rows start on the row after this header row.
          dataRow = foundRange.Row;
          int maxCols = maxColumns;
          var row = workSheet.Range[dataRow, 1, dataRow, maxCols];

          // FindAll may also return cells that only contain the name; only a cell whose trimmed
          // text equals the name, ignoring case, sets ColNumber, and the first such cell wins.
          foreach (var colMapItem in excelColumns) {
            IRange[] foundRanges = row.FindAll(colMapItem.ColName, ExcelFindType.Text);
            if (foundRanges != null) {
              foreach (var fndRng in foundRanges) {
                if (fndRng.Text.TrimEnd().Equals(colMapItem.ColName, StringComparison.InvariantCultureIgnoreCase)) {
                  colMapItem.ColNumber = fndRng.Column;
                  break;
                }
              }
            }
          }

          // Lees de kolommen:
          var excelUnknownColumnLIst = new List<string>();
          // Every header cell is classified: a text starting with "TA O" or "TA T" of length 7 or
          // 10 becomes a surcharge column, any other text starting with "TA " is collected as
          // unknown and rejects the file.
          for (int colNr = 1; colNr <= maxCols; colNr++) {
            string val = (workSheet.Range[dataRow, colNr, dataRow, colNr].Text)?.TrimEnd();
            // Example: "TA O125" has length 7 and is accepted; "TA O12" has length 6 and ends up
            // in the unknown list.
            if (val != null && (val.ToUpper().StartsWith("TA O") || val.ToUpper().StartsWith("TA T")) && (val.Length == 7 || val.Length == 10)) //* De TA OmsPerc kolommen
              excelColumns.Add(new ExcelColumnMap { ColName = val, ColNumber = colNr, IsOverwerk = true });
            else {
              if (val != null && val.ToUpper().StartsWith("TA ")) excelUnknownColumnLIst.Add(val);
            }
          }
          if (!excelUnknownColumnLIst.IsNullOrEmpty()) {
            OF.InfoBox(DallanoStrings.FormImportPlaatsingChange_Excel_DezeColsNietHerkend, string.Join(", ", excelUnknownColumnLIst));
            test = false;
          }
        }

        if (test) {
          // Header names are checked for duplicates and surcharge headers are parsed; any error
          // message rejects the file.
          errList.AddRange(CheckExcelOverwerkColumns(excelColumns));
          if (!errList.IsNullOrEmpty()) test = false;
        }

        if (test) {
          // Fixed columns still at ColNumber 0 were not found in the header row and are listed as
          // missing.
          var missingColumns = new List<string>();
          foreach (var col in excelColumns.Where(m => m.ColNumber == 0))
            missingColumns.Add(col.ColName);
          if (!missingColumns.IsNullOrEmpty()) {
            errList.Add(SoltaZaStrings.Ontbrekend + ": " + string.Join(", ", missingColumns));
            test = false;
          }
        }

        if (!test) {
          OF.InfoBox(methodCaption, DallanoStrings.FormImportKlant_ImportBestandOngeldig + ": " + fileName + ".\n\n" + string.Join(", ", errList));
        }
      }

      // When any check failed this list stays empty and no rows are added.
      strRowList = new List<ExcelImportRowModel>();
      if (test) {
        var rowNr = dataRow;

        // Each fixed name occurs exactly once in excelColumns at this point, since duplicate names
        // were rejected above.
        var persnrMap = excelColumns.Where(m => m.ColName.Equals(colname_Persnr)).SingleOrDefault();
        int colsnr = persnrMap.ColNumber;

        var debnrMap = excelColumns.Where(m => m.ColName.Equals(colname_Debnr)).SingleOrDefault();
        int coldnr = debnrMap.ColNumber;

        var aanvangMap = excelColumns.Where(m => m.ColName.Equals(colname_Aanvang)).SingleOrDefault();
        int colano = aanvangMap.ColNumber;

        var brutoUurloonMap = excelColumns.Where(m => m.ColName.Equals(colname_Brutoloon)).SingleOrDefault();
        int colbuo = brutoUurloonMap.ColNumber;

        var tariefMap = excelColumns.Where(m => m.ColName.Equals(colname_Tarief)).SingleOrDefault();
        int colttf = tariefMap.ColNumber;

        // Reads row after row below the header and stops at the first row whose personnel number
        // is blank.
        while (true) {
          rowNr += 1;
          var persnr = ExcelHelper.ReadString(workSheet, rowNr, colsnr);
          if (persnr.IsNullOrWhiteSpace()) break;

          var importRowItem = new ExcelImportRowModel();
          importRowItem.Persnr = persnr;
          if (coldnr > 0) importRowItem.Debnr = ExcelHelper.ReadString(workSheet, rowNr, coldnr);
          // The date read from the Aanvang column is cast straight to DateTime.
          if (colano > 0) importRowItem.Aanvang = (DateTime)ExcelHelper.ReadDate(workSheet, rowNr, colano);
          if (colbuo > 0) importRowItem.Brutoloon = ExcelHelper.ReadDecimal(workSheet, rowNr, colbuo);
          if (colttf > 0) importRowItem.Tarief = ExcelHelper.ReadDecimal(workSheet, rowNr, colttf);

          // Each surcharge column's amount is rounded to 2 decimals, midpoint away from zero, so
          // 12.345 becomes 12.35, and stored in the shared column map for this row only.
          foreach (var colMapItem in excelColumns.Where(m => m.IsOverwerk)) {
            decimal val = ExcelHelper.ReadDecimal(workSheet, rowNr, colMapItem.ColNumber);
            colMapItem.Bedrag = Math.Round(val, 2, MidpointRounding.AwayFromZero);
          }

          // Only amounts above zero become perc lines, so empty cells and zeros are skipped.
          foreach (var colMapItem in excelColumns.Where(m => m.IsOverwerk && m.Bedrag > 0)) { // Lege bedragen overslaan
            importRowItem.PercList.Add(
              new ExcelImportPercModel {
                Percentage = colMapItem.OverwerkPercentage,
                Bedrag = colMapItem.Bedrag,
                Colname = colMapItem.ColName,
                UrenType = colMapItem.UrenType
              });
          }
          strRowList.Add(importRowItem);
        }
      }

      if (test) {
        foreach (var item in strRowList) {

          var tabRow = new ImportPlaatsingChangeModel();
          /* initialisatie van de rij */
          tabRow.im_persnr = item.Persnr;
          tabRow.im_debnr = item.Debnr;
          tabRow.im_aanvang = item.Aanvang;
          tabRow.im_uurloon = item.Brutoloon;
          tabRow.im_tarief = item.Tarief;

          /* Percs */
          foreach (var percItem in item.PercList) {
            var overwerk = new ImportPlaatsingChangePercModel() {
              im_percentage = percItem.Percentage,
              im_bedrag = percItem.Bedrag,
              im_urenType = percItem.UrenType,
            };
            tabRow.PercList.Add(overwerk);
          }

          tabRow.Recalc();
          mainList.Add(tabRow);
        }

        if (mainList.Count > 0) {
          // Rows are duplicates when debtor number, personnel number and start date are all equal;
          // any duplicate discards the whole list after the message.
          var dubbeleRecordList = strRowList
            .GroupBy(x => new { x.Debnr, x.Persnr, x.Aanvang })
            .Where(g => g.Count() > 1)
            .Select(y => new { y.Key.Debnr, y.Key.Persnr, y.Key.Aanvang })
            .ToList();
          if (dubbeleRecordList.Count > 0) {
            OF.InfoBox("", DallanoStrings.FormImportPlaatsingChange_Excel_DubbeleRegels);
            mainList.Clear();
          }
        }

        /* Grid-columns weghalen die refereren naar percs*/
        List<GridColumn> gridRemoveList = new List<GridColumn>();
        // Surcharge columns from an earlier file are found by their Tag and removed before this
        // file's columns are added.
        foreach (var col in grvMain.Columns.Where(m => m.Tag != null))
          gridRemoveList.Add(col);
        foreach (var col in gridRemoveList)
          grvMain.Columns.Remove(col);

        var nrOfColumnsMinusImportColumns = (grvMain.Columns.Count - 1);
        foreach (ExcelColumnMap colMap in excelColumns.Where(m => m.IsOverwerk)) {
          // New columns are placed after the fixed ones and carry their ExcelColumnMap in Tag,
          // which grvMain_CustomColumnDisplayText needs to find their values.
          var newCol = new GridColumn() {
            Caption = colMap.ColName,
            VisibleIndex = nrOfColumnsMinusImportColumns++,
            Tag = colMap
          };
          newCol.AppearanceHeader.Options.UseTextOptions = true;
          newCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
          newCol.AppearanceCell.Options.UseTextOptions = true;
          newCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
          newCol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
          newCol.DisplayFormat.FormatString = "n2";
          grvMain.Columns.Add(newCol);
        }

        if (mainList.Count > 0) {
          var basisCriteriaResult = BaseInvestigate();
          if (basisCriteriaResult.Count > 0) {
            OF.InfoBox("", string.Join("\n", basisCriteriaResult));
            mainList.Clear();
          }
        }

        // PerformClick runs psbValidate_Click, so loaded rows are validated at once; an empty
        // result shows a no-data message.
        if (mainList.Count > 0)
          psbValidate.PerformClick();
        else
          OF.InfoBox(Text, SoltaZaStrings.GeenGegevensGevonden);
      }

      // Runs on every path, also after a failed read, so the error labels match the current list.
      RefreshSummary();
    }

    /// <summary>
    /// Returns error messages for the column set; when names are duplicated the surcharge headers
    /// are not parsed at all.
    /// </summary>
    private List<string> CheckExcelOverwerkColumns(List<ExcelColumnMap> excelColumns) {
      /* deze methode checkt de OU perc + TA perc kolomnamen.*/
      List<string> errorList = new List<string>();

      // Duplicates are checked over fixed and surcharge names together.
      var duplicateColumnNames = excelColumns.GroupBy(x => x.ColName).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
      if (duplicateColumnNames.Count > 0)
        errorList.Add(DallanoStrings.FormImportPlaatsingChange_Excel_DubbeleKolomnamen + ": " + string.Join(", ", duplicateColumnNames));

      if (errorList.IsNullOrEmpty()) {
        foreach (var col in excelColumns.Where(m => m.IsOverwerk)) {
          var test = true;
          // The fourth character picks the type: "O" gives OverUren, "T" gives ToeslagUren,
          // anything else is a format error.
          var ou_ta = col.ColName.SubStringSafe(3, 1).ToUpper();
          if (ou_ta == "O")
            col.UrenType = UrenType.OverUren;
          else if (ou_ta == "T")
            col.UrenType = UrenType.ToeslagUren;
          else {
            errorList.Add(DallanoStrings.FormImportPlaatsingChange_Excel_KolomFormaatOnjuist + ": " + col.ColName);
            test = false;
          }

          if (test) {
            // The percentage is the text from the fifth character on, up to six characters; for
            // "TA O125" this is "125".
            var strDecVal = col.ColName.SubStringSafe(4, 6);
            decimal decVal = strDecVal.ToDecimal();
            // A percentage that converts to zero is reported instead of being stored.
            if (decVal.Equals(0))
              errorList.Add(DallanoStrings.FormImportPlaatsingChange_Excel_KolomPercOnjuist + ": " + col.ColName);
            else
              col.OverwerkPercentage = decVal;
          }
          // Set for every surcharge column, false only when the type character was wrong.
          col.OverwerkFormatOk = test;
        }
      }
      return errorList;
    }

    private int GetExcelWorkSheet(IWorkbook workBook) {
      // With a single sheet, or no sheet with the matching name, index 0 is returned.
      var retVal = 0;
      if (workBook.Worksheets.Count > 1) {
        for (int i = 0; i < workBook.Worksheets.Count; i++) {
          // A sheet named "dallano" (any case) is used when the workbook has more than one sheet;
          // otherwise the first sheet is used.
          if (workBook.Worksheets[i].Name.Equals("dallano", StringComparison.InvariantCultureIgnoreCase)) {
            retVal = i;
            break;
          }
        }
      }
      return retVal;
    }
  }
}
