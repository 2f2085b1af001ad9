/*
 * Shows an eight-week grid with 56 days, one row per placement. A left band holds columns built
 * from the report definition, and the week band holds one cell per day marking planned, absent and
 * outside-placement days. Load first fills the branch filter, the week picker and the report, then
 * builds the columns, and only then calls GetData. GetData fetches the rows and has
 * RefreshPlanning build planningDict, which maps a placement and day number to a DagInfo. Cell
 * drawing, tooltips and saving all read planningDict. SaveSelection writes changed day codes,
 * flips the matching DagInfo entries in memory and has RefreshSummary recount the per-day totals
 * shown in the footer.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Humanizer;
using RegelneefShared;
using Regelneef.Controls;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;

namespace Regelneef {
  public class CtrlPlanningOverview : UserControl {
    /// <summary>
    /// Grid data source of dynamic expando rows that carry pl_id, pl_uk_id and the report fields;
    /// CustomUnboundColumnData indexes it by ListSourceRowIndex and HandleRefreshMessage edits its
    /// rows in place.
    /// </summary>
    List<object> mainList;

    /// <summary>
    /// One DagInfo per placement per day, keyed by MakeDictKey; a day cell with no entry is drawn
    /// plain, gets no tooltip and cannot be saved.
    /// </summary>
    Dictionary<string, DagInfo> planningDict = new Dictionary<string, DagInfo>();
    /// <summary>
    /// First day of the loaded period, set in GetData; day number n is the date currentDatum1 + (n
    /// - 1) days.
    /// </summary>
    private DateTime currentDatum1;
    /// <summary>
    /// Last day of the loaded period, always currentDatum1 plus aantalDagen - 1 days.
    /// </summary>
    private DateTime currentDatum2;
    private IUzkPlaatsingRepo repo;

    /// <summary>
    /// One-based day number of today inside the loaded period, or -1 when today falls outside it;
    /// CustomDrawColumnHeader colors that header.
    /// </summary>
    private int dagNrVandaag = -1;
    private DagSummary dagSummary;

    /// <summary>
    /// Day column names are this prefix plus a two-digit number, and the day number is read back
    /// with Substring(6, 2), so the prefix must stay six characters long.
    /// </summary>
    private const string ColDagPrefix = "colDag";

    private Rep rep;
    /// <summary>
    /// Width given to the week band after the columns are built; BandWidthChanged then shares it
    /// over the eight week bands.
    /// </summary>
    private int bandWekenSize = 840;
    /// <summary>
    /// Eight bands of seven days; this must match the day ranges in CreateDagColumns and the
    /// dag01..dag56 fields read in RefreshPlanning and RefreshSummary.
    /// </summary>
    private int aantalDagen = 56;
    /// <summary>
    /// Makes the setup in Load run only once, even when Load fires again.
    /// </summary>
    private bool loadHasRun = false;

    private WelveVio.OurButton psbEmail;
    private WelveVio.OurButton psbUzkMultiFiles;
    private WelveVio.OurButton psbSms;
    private DevExpress.XtraEditors.DropDownButton psbKlantEdit;
    private DevExpress.XtraEditors.DropDownButton psbUzkEdit;
    private WelveVio.OurButton psbUzkAbsent;
    private WelveVio.OurButton psbDagPlanning;
    private WelveVio.OurButton psbMultiPlaatsing;
    private WelveVio.OurButton psbUnplan;
    private WelveVio.OurButton psbPlan;
    private WelveVio.OurXtraGrid grdMain;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvMain;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPlaatsing;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeken;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek1;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek2;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek3;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek4;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek5;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek6;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek7;
    private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek8;
    private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDummy;
    private System.Windows.Forms.Panel pnlFoto;
    private Regelneef.Controls.CtrlFoto ctrlFoto;
    private DevExpress.XtraEditors.GroupControl groupBox1;
    private WelveVio.OurButton psbNext4Week;
    private WelveVio.OurButton psbPrev4Week;
    private WelveVio.OurTextEdit sleUzknaam;
    private DevExpress.XtraEditors.LabelControl label5;
    private WelveVio.OurTextEdit sleKlantnaam;
    private DevExpress.XtraEditors.LabelControl label3;
    private WelveVio.OurCheckBox rdbFiliaalBasisUzk;
    private WelveVio.OurCheckBox rdbFiliaalBasisKlant;
    private WelveVio.CtrlWeek ctrlWeek;
    private CtrlFiliaal CtrlFiliaal;
    private DevExpress.XtraEditors.LabelControl lblFilialen;
    private DevExpress.XtraEditors.LabelControl label1;
    private SearchButton psbSearch;
    private WelveVio.ctrlRepController ctrlRepController;
    private WelveVio.OurButton psbClose;
    private System.Windows.Forms.ContextMenu mnuPsbUzk;
    private System.Windows.Forms.MenuItem mniUzkOpmerkInsert;
    private System.Windows.Forms.MenuItem mniUzkKlantOpmerkInsert;
    private System.Windows.Forms.MenuItem mniUzkEditMulti;
    private DevExpress.Utils.ToolTipController toolTipController;
    private System.Windows.Forms.ContextMenu mnuPsbKlant;
    private System.Windows.Forms.MenuItem mniKlantOpmerkInsert;
    private System.Windows.Forms.MenuItem mniUzkActieInsert;
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// In design mode, leaves out the repository lookup, the list and the summary, so the designer
    /// can build the control without the application root.
    /// </summary>
    public CtrlPlanningOverview() {
      InitializeComponent();

      if (!IsDesignMode) {
        mainList = new List<object>();
        repo = AppRoot.Get<IUzkPlaatsingRepo>();
        dagSummary = new DagSummary();
      }

      AppClass.Instance.SetGridDefaults(grvMain);

      grvMain.OptionsView.ShowFooter = true;
      grvMain.OptionsBehavior.AutoUpdateTotalSummary = true;

      grvMain.OptionsNavigation.EnterMoveNextColumn = true;
      grvMain.OptionsNavigation.UseTabKey = true;

      // Cell selection lets the user mark single day cells across several rows; SaveSelection and
      // psbUzkAbsent_Click read these selected cells.
      this.grvMain.OptionsSelection.MultiSelect = true;
      this.grvMain.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
    }

    /// <summary>
    /// The steps must stay in this order. The branch list must be filled before GetData reads
    /// CheckedValueList. rep must exist before CreateColumns reads its field list. The day columns
    /// need their dates in Tag from SetColumnCaptions before any cell is drawn.
    /// </summary>
    private async void CtrlPlanningOverview_Load(object sender, EventArgs e) {
      if (!IsDesignMode) {
        if (!loadHasRun) {
          loadHasRun = true;

          CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

          // The period starts at a Monday taken from today, so within each week band the columns
          // run Monday to Sunday.
          var datum = DateTime.Now.Date.PreviousDayOfWeek(DayOfWeek.Monday);
          ctrlWeek.SetWeekByDate(datum);

          grdMain.RegisterForRefreshMessage("PLAATSING");
          grdMain.RegisterForRefreshMessage("UZKABSENT");

          grdMain.ExcelEnabled = false;


          // The report object supplies the column set, the sort order and the field names that
          // CreateColumns and GetData use.
          rep = new Rep(30, RepTypeEnum.Html, false);

          rep.SetControl(ctrlRepController);
          AppFunctions.SetRepLanguage(rep);
          rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

          CreateColumns();
          CreateDagColumns();
          SetColumnCaptions();
          await GetData();

          // ACTIE messages update the action counts in the loaded rows without fetching the data
          // again.
          Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

          // A missing edit right disables the matching menu items. Without the placement right
          // both placement buttons and the plan and unplan buttons are off; with it but without
          // edit, the plan and unplan buttons
          // are off too, which also disables toggling by choosing a cell.
          var up = new UserPerm();
          {
            var upi = up.GetItem("FORMUZK");
            if (!upi.Edit) {
              mniUzkOpmerkInsert.Enabled = false;
              mniUzkKlantOpmerkInsert.Enabled = false;
              mniUzkEditMulti.Enabled = false;
            }
          }
          {
            var upi = up.GetItem("FORMKLANT");
            if (!upi.Edit) {
              mniKlantOpmerkInsert.Enabled = false;
              mniUzkKlantOpmerkInsert.Enabled = false;
            }
          }
          {
            var upi = up.GetItem("FORMUZKABSENT");
            if (!upi.Insert)
              psbUzkAbsent.Enabled = false;
          }
          {
            var upi = up.GetItem("FORMUZKPLAATSING");

            if (!upi.Enabled) {
              psbMultiPlaatsing.Enabled = false;
              psbDagPlanning.Enabled = false;
              psbPlan.Enabled = false;
              psbUnplan.Enabled = false;
            }
            else {
              if (!upi.Edit) {
                psbMultiPlaatsing.Enabled = false;
                psbDagPlanning.Enabled = false;
                psbPlan.Enabled = false;
                psbUnplan.Enabled = false;
              }
            }
          }

          // The SMS button stays enabled only when the SMS licence is present and the FORMSMS
          // right is enabled.
          if (AppClass.Instance.LicSms) {
            var upSms = new UserPerm();
            var upiSms = upSms.GetItem("FORMSMS");
            if (!upiSms.Enabled) {
              psbSms.Enabled = false;
            }
          }
          else {
            psbSms.Enabled = false;
          }

          // The action menu item follows the insert right alone, whatever other rights are set
          // above.
          mniUzkActieInsert.Enabled = up.GetItem("FORMALGACTIE").Insert;
        }
      }
    }

    /// <summary>
    /// DesignMode is false inside constructors and in nested controls, so the LicenseManager check
    /// covers those cases as well.
    /// </summary>
    protected bool IsDesignMode {
      get {
        return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
      }
    }

    /// <summary>
    /// Adds one banded column per report field to the placement band. Each width is pinned by
    /// setting MinWidth and MaxWidth to the column's own width, and the band is then sized to the
    /// sum of those widths.
    /// </summary>
    private void CreateColumns() {
      // The custom sort names are set only once; columns whose field appears in that list get
      // custom sorting.
      if (grdMain.CustomSortColumnNames == null)
        grdMain.CustomSortColumnNames = PlanningHelper.CustomSortColumnNames;

      int i = 0;
      int totalWidth = 0;
      foreach (var fieldModel in rep.RepFieldList) {
        var col = rep.RepBandedGridColumn(fieldModel);
        col.VisibleIndex = i++;
        col.Tag = fieldModel;

        var width = col.Width;
        col.MinWidth = width;
        col.MaxWidth = width;
        bandPlaatsing.Columns.Add(col);

        if (grdMain.CustomSortColumnNames.Contains(col.FieldName))
          col.SortMode = ColumnSortMode.Custom;

        totalWidth += width;
      }

      // An empty report gives a total of 0, so the resize is skipped.
      if (totalWidth > 0)
        bandPlaatsing.Resize(totalWidth);

      // set a width again; done for nice display
      foreach (BandedGridColumn c in bandPlaatsing.Columns) {
        c.MinWidth = -1;
        c.MinWidth = -1;
      }

      bandWeken.Resize(bandWekenSize);
    }

    /// <summary>
    /// Days 1..56 go into the eight week bands seven at a time, so day n ends up in band ((n - 1) /
    /// 7) + 1; for example, day 15 goes to bandWeek3.
    /// </summary>
    private void CreateDagColumns() {
      CreateDagColumns(bandWeek1, 1, 7);
      CreateDagColumns(bandWeek2, 8, 14);
      CreateDagColumns(bandWeek3, 15, 21);
      CreateDagColumns(bandWeek4, 22, 28);
      CreateDagColumns(bandWeek5, 29, 35);
      CreateDagColumns(bandWeek6, 36, 42);
      CreateDagColumns(bandWeek7, 43, 49);
      CreateDagColumns(bandWeek8, 50, 56);

      bandWeken.Resize(bandWekenSize);
    }

    /// <summary>
    /// Builds the columns for one band. i is the position inside the band, and after its increment
    /// it runs from 1 to 7.
    /// </summary>
    private void CreateDagColumns(GridBand band, int dagNrStart, int dagNrEind) {
      var i = 0;

      for (var dagNr = dagNrStart; dagNr <= dagNrEind; dagNr++) {
        var col = new BandedGridColumn();
        col.VisibleIndex = i++;
        grvMain.Columns.Add(col);

        // Day 5 gets the FieldName "colday05" and the Name "colDag05"; all lookups by day number
        // use Name.
        col.FieldName = $"{ColDagPrefix.ToLower()}{dagNr:00}";
        col.Name = $"{ColDagPrefix}{dagNr:00}";
        col.Caption = " ";
        col.MinWidth = 5;
        col.AppearanceHeader.TextOptions.Trimming = Trimming.None;

        col.OptionsColumn.AllowEdit = false;
        col.OptionsColumn.AllowIncrementalSearch = false;
        col.OptionsColumn.AllowMove = false;
        col.OptionsColumn.AllowSize = false;
        col.OptionsColumn.AllowSort = DefaultBoolean.False;

        col.OptionsFilter.AllowAutoFilter = false;
        col.OptionsFilter.AllowFilter = false;

        // The custom summary item gives the column a footer cell, which
        // grvMain_CustomDrawFooterCell paints with the count of planned days.
        col.Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom));
        // The column is unbound, so the grid never reads a colday field from the rows;
        // grvMain_CustomDrawCell paints the cell contents instead.
        col.UnboundType = DevExpress.Data.UnboundColumnType.String;

        // for weekend days ... make back ground lightgray
        if (i > 5) {
          col.AppearanceHeader.BackColor = Color.WhiteSmoke;
          col.AppearanceHeader.Options.UseBackColor = true;
        }

        band.Columns.Add(col);
      }

      bandWeken.Resize(bandWekenSize);
    }

    /// <summary>
    /// Sets the period caption and the week captions and stores each day's date in its column Tag.
    /// This must run again after every period change, because cell drawing, footer drawing and
    /// psbDagPlanning_Click take the date from Tag.
    /// </summary>
    private void SetColumnCaptions() {
      DateTime datum1 = ctrlWeek.StartDate;
      // The caption runs from StartDate to StartDate plus 55 days, the last of the 56 days.
      bandWeken.Caption = $"{SoltaZaStrings.Dagplanning}     {datum1:dd MMMM yyyy} - {datum1.AddDays(aantalDagen - 1):dd MMMM yyyy}";

      var weekOffset = 0;
      var tokenCaption = "Week <b>{0}</b>  {1}";

      foreach (var band in WeekBands) {
        // Each week band shows the week number and the start date of its week, 7 days after the
        // previous band's date.
        band.Caption = string.Format(tokenCaption, datum1.AddDays(weekOffset).GetWeekNumber(), datum1.AddDays(weekOffset).ToString("dd MMM"));
        weekOffset += 7;
      }

      foreach (var band in WeekBands) {
        foreach (BandedGridColumn col in band.Columns) {
          // For "colDag15" this gives 15, so the Tag becomes datum1 plus 14 days.
          var dagNr = col.Name.Substring(6, 2).ConvertToInt32();
          var dt = datum1.AddDays(dagNr - 1);
          col.Tag = dt;
        }
      }
    }

    /// <summary>
    /// Reloads the whole period. It recomputes the period bounds and today's day number, fetches
    /// the rows for the filters, merges them into the bound list, rebuilds planningDict in full and
    /// refreshes the footer totals.
    /// </summary>
    private async Task GetData() {
      currentDatum1 = ctrlWeek.StartDate;
      currentDatum2 = ctrlWeek.StartDate.AddDays(aantalDagen - 1);
      // If today is currentDatum1 plus 3 days, dagNrVandaag is 4.
      if (DateTime.Now.Date >= currentDatum1 && DateTime.Now.Date <= currentDatum2)
        dagNrVandaag = (DateTime.Now.Date - currentDatum1).Days + 1;
      else
        dagNrVandaag = -1;

      using (new HourGlass()) {
        var crit = new PlaatsingRepoGetPlanlijstCriteria {
          Datum1 = currentDatum1,
          Datum2 = currentDatum2,
          FiliaalIds = CtrlFiliaal.CheckedValueList,
          FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant,
          FiliaalKlantPlusEigen = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen,
          ActiefVolgensDagPlanning = false,
          KlantNaam = sleKlantnaam.Text.Trim(),
          UzkNaam = sleUzknaam.Text.Trim(),
          Fields = rep.AllFieldNames,
          LangCode = LangCode.Current,
        };
        // pl_start is requested as well, so RefreshPlanning can read it to mark the days before a
        // placement starts.
        crit.Fields.Add("pl_start");

        var newList = await repo.GetPlanlijst(crit, rep.SortOrder);
        AppFunctions.ConvertJobjectListToExpandoList(newList);

        // On the first load only, a dummy list built from the report is bound so the grid has its
        // columns; after that, new data is merged into that bound list.
        if (grdMain.DataSource == null) {
          mainList = rep.GetDynamicDummyList("pl_id", true);

          // add pl_uk_id; needed for finding the deeps in planningDict
          dynamic dyn = mainList[0];
          dyn.pl_uk_id = 0;

          grdMain.DataSource = mainList;
        }

        grdMain.RefreshFromNewList<object>(grvMain, mainList, newList);
        // A full refresh clears the dictionary, so placements that dropped out of the list leave
        // no old day entries behind.
        await RefreshPlanning(mainList, true);

        grdMain.RefreshDataSource();
        // This must come after RefreshPlanning, because the totals are counted from planningDict.
        RefreshSummary();

        grvMain.InvalidateFooter();
      }
    }

    /// <summary>
    /// Builds one DagInfo per placement per day (1..aantalDagen) in planningDict. A full refresh
    /// clears the whole dictionary; otherwise only the days of the given placements are removed
    /// first, and each entry below replaces any existing one with the same key.
    /// </summary>
    private async Task RefreshPlanning(List<object> plaatsingList, bool fullRefresh) {
      // Every row must carry an int pl_id and pl_uk_id, or these casts throw.
      var pl_idList = plaatsingList.Select(x => (int)((dynamic)x).pl_id).ToList();
      var uk_idList = plaatsingList.Select(x => (int)((dynamic)x).pl_uk_id).Distinct().ToList();

      if (fullRefresh)
        this.planningDict.Clear();
      else {
        // A partial refresh removes the 56 keys of each given placement, so days that the new
        // overview no longer returns do not keep their old state.
        foreach (var pl_id in pl_idList) {
          for (var dagNr = 1; dagNr <= aantalDagen; dagNr++)
            this.planningDict.Remove(MakeDictKey(pl_id, dagNr));
        }
      }

      var overviewCrit = new DagPlanningOverviewCriteria {
        PlaatsingIds = pl_idList,
        Datum1 = ctrlWeek.StartDate,
      };
      // Each overview row holds dag01..dag56 integer fields, where a value of 1 means planned on
      // that day.
      var overviewList = await repo.GetDagPlanningOverview(overviewCrit);
      var dagMarkerList = await repo.GetUzkDagMarkerOverigList(currentDatum1, currentDatum2, uk_idList, pl_idList);

      // Day markers identify a date by this day count (dt_id), so day n matches dt_id
      // currentDatum1Int + n - 1.
      var currentDatum1Int = currentDatum1.DaysSince1900();

      foreach (var overview in overviewList) {
        for (var dagNr = 1; dagNr <= aantalDagen; dagNr++) {
          var dagveld = string.Format("dag{0:00}", dagNr);
          var di = new DagInfo {
            Pl_id = overview.pl_id,
            Uk_id = overview.uk_id,
            DagNr = dagNr,
            Datum = currentDatum1.AddDays(dagNr - 1),
            IsGepland = overview.GetPropValue<int>(dagveld) == 1,
          };

          var dt_id = currentDatum1Int + dagNr - 1;
          // Only markers of kind "AB" for this worker on this date set IsAbsent; markers of other
          // kinds are ignored here.
          var dagMarkers = dagMarkerList.Where(m => m.uk_id == overview.uk_id && m.dt_id == dt_id);
          if (dagMarkers.Count() > 0) {
            if (dagMarkers.Any(m => m.soort == "AB")) 
              di.IsAbsent = true;
          }
              
          // Indexer assignment replaces any existing entry with the same key instead of throwing
          // on a duplicate.
          planningDict[MakeDictKey(di.Pl_id, di.DagNr)] = di;
        }
      }


      // Placements that start after the first day have the days before their start marked as
      // outside the placement.
      var overlapStartList = from dynamic x in plaatsingList
                             where (DateTime)x.pl_start > currentDatum1
                             select x;
      foreach (var plaatsing in overlapStartList) {
        var pl_id = (int)plaatsing.pl_id;
        DateTime pl_start = plaatsing.pl_start;
        // If pl_start is currentDatum1 plus 3 days, this gives 3, so days 1 to 3 are marked.
        // Counts above 56 hit keys that do not exist, and TryGetValue skips them.
        var dagenBuitenPlaatsing = (pl_start - currentDatum1).Days;

        for (var dagNr = 1; dagNr <= dagenBuitenPlaatsing; dagNr++) {
          var key = MakeDictKey(pl_id, dagNr);
          DagInfo dagInfo = null;
          if (planningDict.TryGetValue(key, out dagInfo))
            dagInfo.IsBuitenPlaatsing = true;
          dagInfo = null;
        }
      }


      var overlapEindList = from dynamic x in plaatsingList
                            where (x.pl_eind == null)
                               || (x.pl_eind != null && ((DateTime)x.pl_eind >= currentDatum1 && (DateTime)x.pl_eind < currentDatum2))
                               || (x.pl_eind != null && (DateTime)x.pl_eind > currentDatum2)
                            select x;
      foreach (var plaatsing in overlapEindList) {
        var pl_id = (int)plaatsing.pl_id;
        // A missing end date, or one at or beyond se_plannentot, is replaced by se_plannentot.
        DateTime pl_eind = ((plaatsing.pl_eind == null) || (plaatsing.pl_eind >= AppClass.Instance.AppSet.se_plannentot)) ? AppClass.Instance.AppSet.se_plannentot : plaatsing.pl_eind;
        // Counts back from day 56. If the end date is currentDatum2 minus 2 days, days 56 and 55
        // are marked; an end date on or after currentDatum2 gives 0 or less, and the loop does not
        // run.
        var dagenBuitenPlaatsing = (currentDatum2 - pl_eind).Days;

        for (var dagNr = 1; dagNr <= dagenBuitenPlaatsing; dagNr++) {
          var key = MakeDictKey(pl_id, aantalDagen - dagNr + 1);
          DagInfo dagInfo = null;
          if (planningDict.TryGetValue(key, out dagInfo))
            dagInfo.IsBuitenPlaatsing = true;
          dagInfo = null;
        }
      }
    }

    /// <summary>
    /// Counts the planned entries in planningDict per day index, DagNr - 1, and writes them to the
    /// Geplaatst fields dag01..dag56 that the footer reads.
    /// </summary>
    private void RefreshSummary() {
      var geplaatstCounts = new int[aantalDagen];

      foreach (var kv in planningDict) {
        var di = kv.Value;
        if (di.IsGepland)
          geplaatstCounts[di.DagNr - 1]++;
      }

      for (var dagNr = 1; dagNr <= aantalDagen; dagNr++) {
        var veld = string.Format("dag{0:00}", dagNr);
        dagSummary.Geplaatst.SetPropValue(veld, geplaatstCounts[dagNr - 1]);
      }
    }

    /// <summary>
    /// Paints the day cells by hand. Non-day columns keep the grid's default drawing. Day cells are
    /// drawn in layers: an orange selection background, week separator lines, a gray cross for days
    /// outside the placement, a red corner for absence and a gray square for planned days.
    /// e.Handled then suppresses the default drawing.
    /// </summary>
    private void grvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
      var gv = grvMain;

      if (!e.Column.Name.StartsWith(ColDagPrefix)) {
        e.Handled = false;
        return;
      }

      var pl_id = (int)((dynamic)gv.GetRow(e.RowHandle)).pl_id;
      var dagNr = this.GetDagnrFromDagColumnName(e.Column.Name);

      if (gv.IsCellSelected(e.RowHandle, e.Column))
        CellDrawHelper.DrawCellBackGround(e, Brushes.Orange);

      // The Tag date comes from SetColumnCaptions; a line right of Sunday and left of Monday
      // separates the weeks.
      var datum = (DateTime)e.Column.Tag;
      if (datum.DayOfWeek == DayOfWeek.Sunday)
        CellDrawHelper.DrawCellLine(e, DockStyle.Right, Brushes.DarkGray, 1);
      else if (datum.DayOfWeek == DayOfWeek.Monday)
        CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray, 1);

      var key = MakeDictKey(pl_id, dagNr);
      DagInfo dagInfo = null;
      planningDict.TryGetValue(key, out dagInfo);

      if (dagInfo != null) {
        if (dagInfo.IsBuitenPlaatsing)
          CellDrawHelper.DrawCellCross(e, Brushes.DarkGray);

        if (dagInfo.IsAbsent)
          CellDrawHelper.DrawCellCorner(e, WelveVio.RectangleCorners.TopRight, Brushes.Red, 4);

        if (dagInfo.IsGepland) {
          // Create a smaller rectangle centered in the cell.
          var sz = e.Bounds.Height < e.Bounds.Width ? e.Bounds.Height : e.Bounds.Width;
          if (e.Bounds.Width < e.Bounds.Height) 
            sz = sz - 2;
          else 
            sz = sz - 8;

          var deltaX = Convert.ToInt32((e.Bounds.Width-sz)/2);
          var deltaY = Convert.ToInt32((e.Bounds.Height - sz) / 2);
          var rect = new Rectangle(e.Bounds.X + deltaX, e.Bounds.Y + deltaY, sz, sz);
          // Fill the smaller rectangle within the cell.
          e.Graphics.FillRectangle(Brushes.LightGray, rect);
        }
      }


      // must be the last
      if (e.Column == gv.FocusedColumn && e.RowHandle == gv.FocusedRowHandle)
        CellDrawHelper.DrawCellBorder(e);

      e.Handled = true;
    }

    /// <summary>
    /// pl_id is padded to eight digits and dagNr follows unpadded, so (123, 5) gives "000001235"
    /// and (123, 15) gives "0000012315". The fixed-width prefix keeps keys apart while pl_id has at
    /// most eight digits.
    /// </summary>
    private string MakeDictKey(int pl_id, int dagNr) {
      return string.Format("{0:00000000}{1}", pl_id, dagNr);
    }

    private void psbClose_Click(object sender, EventArgs e) {
      var frm = this.FindForm();
      frm.Close();
      frm.Dispose();
    }

    private async void psbSearch_Click(object sender, EventArgs e) {
      await GetData();
    }

    private async void grdMain_OurDataRefresh(object sender, EventArgs e) {
      await GetData();
    }

    private GridBand[] WeekBands {
      get {
        return new[] { bandWeek1, bandWeek2, bandWeek3, bandWeek4, bandWeek5, bandWeek6, bandWeek7, bandWeek8 };
      }
    }

    /// <summary>
    /// Toggles the selected day cells only when both plan buttons are enabled, which follows the
    /// placement rights set in Load, and only when the focused column is a day column.
    /// </summary>
    private async void grdMain_OurChoose(object sender, EventArgs e) {
      if (psbPlan.Enabled && psbUnplan.Enabled) {
        var colName = grvMain.FocusedColumn.Name;
        if (colName.StartsWith(ColDagPrefix))
          await SaveSelection(true, true);
      }
    }

    /// <summary>
    /// Pressing Enter in either name field runs the search.
    /// </summary>
    private void KeyDownSearch(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return)
        psbSearch.PerformClick();
    }

    /// <summary>
    /// Only the report columns in the placement band are rebuilt; the day columns in the week bands
    /// stay as they are.
    /// </summary>
    private async void ctrlRepController_OurRepChanged(object sender, EventArgs e) {
      bandPlaatsing.Columns.Clear();
      CreateColumns();
      await GetData();
      Application.DoEvents();
    }

    private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e) {
      await GetDataAfterPeriodChange();
    }

    /// <summary>
    /// Set before the first await, so a second call that arrives while the first is still awaiting
    /// returns at once. The finally block resets it, so an exception does not block later period
    /// changes.
    /// </summary>
    bool gettingDataAfterPeriodChange = false;
    private async Task GetDataAfterPeriodChange() {
      // this method is fired twice
      // only the first one should do anything
      if (this.gettingDataAfterPeriodChange)
        return;

      this.gettingDataAfterPeriodChange = true;
      try {
        this.SetColumnCaptions();
        grvMain.ClearSelection();
        await this.GetData();
      }
      finally {
        this.gettingDataAfterPeriodChange = false;
      }
    }

    private int GetDagnrFromDagColumnName(string colName) {
      return colName.Substring(6, 2).ConvertToInt32();
    }

    /// <summary>
    /// The band width after the last spread, used to tell whether the user widened or narrowed the
    /// band.
    /// </summary>
    int bandWekenLatestWidth; // needed for resizing  bandWeken

    /// <summary>
    /// Shares the week band width over the eight child bands, rounded down to whole multiples of 7.
    /// For example, widening to 840 gives 105, plus 8 is 113, so columns of 16 and bands of 112.
    /// Narrowing to 840 gives 105, so columns of 15 and bands of 105.
    /// </summary>
    private void grvMain_BandWidthChanged(object sender, BandEventArgs e) {
      if (e.Band == this.bandWeken) {
        var totalWidth = bandWeken.Width;

        var bekijkVerleng = totalWidth > bandWekenLatestWidth;


        var width = totalWidth / 8;
        if (bekijkVerleng)
          width = width + 8; // add for margin

        var widthPerColumn = width / 7;
        width = widthPerColumn * 7;

        foreach (GridBand band in bandWeken.Children) {
          band.Width = width;

          foreach (GridColumn col in band.Columns)
            col.Width = widthPerColumn;
        }

        this.bandWekenLatestWidth = bandWeken.Width;
      }
    }

    /// <summary>
    /// Shows the photo for the worker in the focused row, or clears it when no row has focus.
    /// </summary>
    private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e) {
      dynamic model = grdMain.GetFocusedObject(grvMain);

      if (model != null) {
        await ctrlFoto.ShowFoto((int)model.pl_uk_id);
      }
      else ctrlFoto.Clear();
    }

    private async void psbUnplan_Click(object sender, EventArgs e) {
      await SaveSelection(false, false);
    }

    /// <summary>
    /// Saves the planning state of the selected day cells. (true, false) plans them, (false, false)
    /// unplans them, and toggle mode sets each cell to the opposite of its own state, so
    /// setToPlanned is overwritten per cell. Cells outside the placement and cells already in the
    /// wanted state are skipped.
    /// </summary>
    private async Task SaveSelection(bool setToPlanned, bool toggleCurrentValue) {
      var cells = grvMain.GetSelectedCells();
      var plaatsingDatSaveList = new List<PlaatsingDatModel>();
      var dagInfoList = new List<DagInfo>();
      foreach (var cell in cells) {
        if (cell.Column.Name.StartsWith(ColDagPrefix)) {
          dynamic plaatsing = grvMain.GetRow(cell.RowHandle);
          var pl_id = (int)plaatsing.pl_id;
          var dagNr = this.GetDagnrFromDagColumnName(cell.Column.Name);

          var key = MakeDictKey(pl_id, dagNr);
          DagInfo dagInfo = null;
          this.planningDict.TryGetValue(key, out dagInfo);
          if (dagInfo != null) {
            if (toggleCurrentValue)
              setToPlanned = !dagInfo.IsGepland;

            if (dagInfo.IsGepland != setToPlanned && !dagInfo.IsBuitenPlaatsing) {
              dagInfoList.Add(dagInfo);

              var model = new PlaatsingDatModel();
              plaatsingDatSaveList.Add(model);
              // Uses the same day-count date id as RefreshPlanning, so day n is currentDatum1 plus
              // n - 1 days.
              model.pd_dt_id = currentDatum1.DaysSince1900() + dagNr - 1;
              model.pd_pl_id = pl_id;
              model.pd_code = (byte)(setToPlanned ? PlaatsingDagcode.Gepland : PlaatsingDagcode.Niet_gepland);
            }
          }

          dagInfo = null;
        }
      }

      if (!plaatsingDatSaveList.IsNullOrEmpty()) {
        // Only day codes are sent, with an empty placement list, so the placements themselves are
        // left as they are.
        await this.repo.SaveDagPlanning(new List<PlaatsingModel>(), plaatsingDatSaveList);

        // Flipping gives the saved state because every listed entry differed from its target; the
        // data is not fetched again.
        foreach (var dagInfo in dagInfoList)
          dagInfo.IsGepland = !dagInfo.IsGepland;
        grdMain.RefreshDataSource();

        RefreshSummary();

        // Clears the tooltip cache, so hovering the same cell builds its text again with the new
        // state.
        toolTipController_lastRowHandle = -1;
        OF.TaskbarNotifier("", RegelneefStrings.CtrlPlanningOverview_AantalDagenAangepast + $": {dagInfoList.Count}", 1500);
      }
    }

    private async void psbPlan_Click(object sender, EventArgs e) {
      await SaveSelection(true, false);
    }

    private async void psbMultiPlaatsing_Click(object sender, EventArgs e) {
      await PlanlijstActions.PlaatsingEdit(grdMain, grvMain, this.psbMultiPlaatsing.Text);
    }

    /// <summary>
    /// Uses the date of the focused day column when there is one, otherwise the first day of the
    /// period.
    /// </summary>
    private async void psbDagPlanning_Click(object sender, EventArgs e) {
      var datum = ctrlWeek.StartDate;
      if (grvMain.FocusedColumn.Name.StartsWith(ColDagPrefix))
        datum = (DateTime)grvMain.FocusedColumn.Tag;

      await PlanlijstActions.DagPlanning(grdMain, grvMain, datum, true);
    }

    /// <summary>
    /// Returns null for a non-day column or a placement and day with no entry in planningDict.
    /// </summary>
    private DagInfo GetDagInfo(int rowHandle, GridColumn col) {
      DagInfo dagInfo = null;

      if (col.Name.StartsWith(ColDagPrefix)) {
        dynamic plaatsing = grvMain.GetRow(rowHandle);
        var pl_id = (int)plaatsing.pl_id;
        var dagNr = this.GetDagnrFromDagColumnName(col.Name);

        var key = MakeDictKey(pl_id, dagNr);
        this.planningDict.TryGetValue(key, out dagInfo);
      }

      return dagInfo;
    }





    /// <summary>
    /// Takes the earliest day among the selected day cells. 100 is a marker above the 56 possible
    /// days; when no day cell is selected, the start date stays today.
    /// </summary>
    private async void psbUzkAbsent_Click(object sender, EventArgs e) {
      int lowestDagNr = 100;
      var cells = grvMain.GetSelectedCells();
      foreach (var cell in cells) {
        var dagInfo = GetDagInfo(cell.RowHandle, cell.Column);
        if (dagInfo != null) {
          if (lowestDagNr > dagInfo.DagNr)
            lowestDagNr = dagInfo.DagNr;
        }
      }

      var startDate = DateTime.Now.Date;
      if (lowestDagNr < 100)
        startDate = currentDatum1.AddDays(lowestDagNr - 1);

      await PlanlijstActions.UzkAbsentMultiInsert(grdMain, grvMain, startDate);
    }

    private async void psbUzkEdit_Click(object sender, EventArgs e) {
      try {
        psbUzkEdit.Enabled = false;
        await PlanlijstActions.UzkEdit(grdMain, grvMain);
      }
      finally {
        psbUzkEdit.Enabled = true;
      }
    }

    private async void psbKlantEdit_Click(object sender, EventArgs e) {
      await PlanlijstActions.KlantEdit(grdMain, grvMain);
    }

    private async void psbSms_Click(object sender, EventArgs e) {
      await PlanlijstActions.SmsUzk(grdMain, grvMain);
    }

    private async void psbEmail_Click(object sender, EventArgs e) {
      await PlanlijstActions.Emailuzk(grdMain, grvMain);
    }

    private void psbUzkMultiFiles_Click(object sender, EventArgs e) {
      PlanlijstActions.UzkMultiFiles(grdMain, grvMain);
    }

    /// <summary>
    /// Paints the planned count for each day at the top center of the footer cell, from dagSummary,
    /// with a left line on Saturdays and Mondays.
    /// </summary>
    private void grvMain_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e) {
      var colName = e.Column.Name;
      if (colName.StartsWith(ColDagPrefix)) {
        var datum = (DateTime)e.Column.Tag;
        if (datum.DayOfWeek == DayOfWeek.Saturday)
          CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray, 1);
        else if (datum.DayOfWeek == DayOfWeek.Monday)
          CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray, 1);


        var dagNr = GetDagnrFromDagColumnName(colName);
        var veld = string.Format("dag{0:00}", dagNr);
        var geplaatstCount = dagSummary.Geplaatst.GetPropValue<int>(veld);

        e.Appearance.TextOptions.VAlignment = VertAlignment.Top;
        e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
        e.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        StringPainter.Default.DrawString(e.Cache, e.Appearance, geplaatstCount.ToString(), e.Bounds);
        e.Handled = true;
      }
    }

    /// <summary>
    /// The cell that was last hovered, together with the cached info, so the repository lookups run
    /// only when the mouse reaches a different cell.
    /// </summary>
    int toolTipController_lastRowHandle = -1;
    GridColumn toolTipController_lastColumn = null;
    ToolTipControlInfo toolTipControllerInfo = null;
    /// <summary>
    /// Builds the tooltip for a day cell from its DagInfo and the row's name fields. The result is
    /// cached per cell and given back while the mouse stays on the same cell; non-day cells get no
    /// tooltip.
    /// </summary>
    private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e) {
      if (e.Info == null && (e.SelectedControl == this.grdMain)) {
        var view = grvMain;

        var hitInfo = view.CalcHitInfo(e.ControlMousePosition);
        if (hitInfo.InRowCell) {
          if (this.toolTipController_lastRowHandle != hitInfo.RowHandle || !(this.toolTipController_lastColumn == hitInfo.Column)) {
            this.toolTipController_lastRowHandle = hitInfo.RowHandle;
            this.toolTipController_lastColumn = hitInfo.Column;

            if (hitInfo.Column.Name.StartsWith(ColDagPrefix)) {
              dynamic plaatsing = grvMain.GetRow(hitInfo.RowHandle);
              var dagInfo = GetDagInfo(hitInfo.RowHandle, hitInfo.Column);
              if (dagInfo != null) {
                // Expando keys are lowercase and follow the report's fields. The name fields fall
                // back to "?", with naaminit preferred over first name plus last name, and that
                // over last name alone.
                var plaatsingDict = (IDictionary<string, object>)plaatsing;
                var pl_id = (int)plaatsing.pl_id;
                var uk_id = (int)plaatsing.pl_uk_id;

                string kl_naam = "?";
                if (plaatsingDict.ContainsKey("kl_Naam".ToLower()))
                  kl_naam = plaatsing.kl_naam;

                string uk_naam = "?";
                if (plaatsingDict.ContainsKey("naaminit"))
                  uk_naam = plaatsing.naaminit;
                else if (plaatsingDict.ContainsKey("uk_Naam".ToLower()))
                  if (plaatsingDict.ContainsKey("uk_Voornaam".ToLower()))
                    uk_naam = plaatsing.uk_voornaam + " " + plaatsing.uk_naam;
                  else
                    uk_naam = plaatsing.uk_naam;

                ToolTipInfo toolTipInfo = await this.MakeTooltipInfo(dagInfo, uk_naam, uk_id, pl_id, kl_naam);
                // Tying the info to the row and column makes the controller treat each cell as a
                // separate object.
                this.toolTipControllerInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                this.toolTipControllerInfo.Title = toolTipInfo.Title;
              }
            }
            else {
              this.toolTipControllerInfo = null;
            }
          }

          e.Info = this.toolTipControllerInfo;
        }
      }
    }

    /// <summary>
    /// The title shows the date and the names, with HTML bold tags that rely on AllowHtmlText. The
    /// body gives the day state, then the worker's other placements on that date, then, on absent
    /// days only, the absence records for that date.
    /// </summary>
    private async Task<ToolTipInfo> MakeTooltipInfo(DagInfo dagInfo, string uzkNaam, int uk_id, int pl_id, string kl_naam) {
      var toolTipInfo = new ToolTipInfo();

      if (kl_naam.IsNullOrWhiteSpace())
        toolTipInfo.Title = uzkNaam + " | " + dagInfo.Datum.ToLongDateString();
      else
        toolTipInfo.Title = dagInfo.Datum.ToLongDateString() + " | <b>" + uzkNaam + "</b> | <b>" + kl_naam + "</b>";

      var sb = new StrBuilder();

      if (dagInfo.IsBuitenPlaatsing)
        sb += SoltaZaStrings.BuitenPlaatsingsPeriode;
      else if (dagInfo.IsGepland)
        sb += SoltaZaStrings.Gepland;
      else
        sb += SoltaZaStrings.NietGepland;
      sb += "\n";

      // Other placements of the same worker on the same date, excluding this placement, each with
      // its description and times when these are present.
      var otherPlaatsingen = await AppRoot.Get<IUzkPlaatsingRepo>().GetOverigePlaatsingenList(dagInfo.Datum, uk_id, pl_id);
      if (!otherPlaatsingen.IsNullOrEmpty())
        sb += "\n";

      foreach (var otherPlaatsing in otherPlaatsingen) {
        sb += RegelneefStrings.PlanningHelper_ActiefOnderAnderePlaatsing + ": " + otherPlaatsing.kl_naam;
        if (!otherPlaatsing.av_oms.IsNullOrWhiteSpace())
          sb += string.Format("( {0})", otherPlaatsing.av_oms);
        if (!otherPlaatsing.pd_tijden.IsNullOrWhiteSpace())
          sb += string.Format(", {0}", otherPlaatsing.pd_tijden);
        sb += "\n";
      }

      if (dagInfo.IsAbsent) {
        var absents = await AppRoot.Get<IUzkAbsentRepo>().GetUzkAbsentSimpleList(new List<int> { dagInfo.Datum.DaysSince1900() }, uk_id);

        if (!absents.IsNullOrEmpty())
          sb += "\n";

        foreach (var absent in absents) {
          // The description and the reason are joined with ": " only when both are non-empty; "A"
          // with "" gives "A", and "A" with "B" gives "A: B".
          var opm = absent.ub_reden.Trim();
          var reden = absent.at_oms.Trim();
          if (reden.Length > 0 && opm.Length > 0)
            reden += ": ";
          reden += opm;

          sb += String.Format(SoltaZaStrings.Absentie + ": {0} {1}\n", reden, AppFunctions.PeriodeOfDatumText(absent.ub_start.SafeDateString("dd-MM-yyyy"), absent.ub_eind.SafeDateString("dd-MM-yyyy"))); ;
        }
      }


      toolTipInfo.Text = sb.ToString();

      return toolTipInfo;
    }


    private async void psbSchema_Click(object sender, EventArgs e) {
    }

    private List<object> GetRowsFromSelectedDayCells(GridCell[] cells) {
      var selectedPlaatsings = new List<object>();

      foreach (var cell in cells) {
        if (cell.Column.Name.StartsWith(ColDagPrefix)) {
          var plaatsing = grvMain.GetRow(cell.RowHandle);

          if (!selectedPlaatsings.Contains(plaatsing))
            selectedPlaatsings.Add(plaatsing);
        }
      }

      return selectedPlaatsings;
    }

    private DateTime GetEarliestSelectedDate(GridCell[] cells) {
      var result = this.currentDatum1;

      var noDagNr = 100;
      var dagNr = noDagNr;
      foreach (var cell in cells) {
        if (cell.Column.Name.StartsWith(ColDagPrefix)) {
          var cellDagNr = this.GetDagnrFromDagColumnName(cell.Column.Name);
          if (cellDagNr < dagNr)
            dagNr = cellDagNr;

          if (dagNr == 1)
            break;
        }
      }

      if (dagNr < noDagNr)
        result = result.AddDays(dagNr - 1);
      return result;
    }

    /// <summary>
    /// Colors today's day header light blue; AllowColoring lets the set color apply.
    /// </summary>
    private void grvMain_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e) {
      if (this.dagNrVandaag > 0) {
        if (e.Column != null && e.Column.Name.StartsWith(ColDagPrefix)) {
          var dagNr = GetDagnrFromDagColumnName(e.Column.Name);
          if (dagNr == this.dagNrVandaag) {
            e.Appearance.BackColor = Color.LightBlue;
            e.Info.AllowColoring = true;
          }
        }
      }
    }

    /// <summary>
    /// Moves from the loaded start date, not the picker's date, back by 28 days, so the new 56-day
    /// period overlaps the old one by four weeks.
    /// </summary>
    private async void psbPrev4Week_Click(object sender, EventArgs e) {
      ctrlWeek.SetWeekByDate(currentDatum1.AddDays(-28));
      await GetDataAfterPeriodChange();
    }

    private async void psbNext4Week_Click(object sender, EventArgs e) {
      // Moves forward by four weeks from the loaded start date, then reloads through the same
      // guarded path.
      ctrlWeek.SetWeekByDate(currentDatum1.AddDays(28));
      await GetDataAfterPeriodChange();
    }

    /// <summary>
    /// The menu opens only when a row has focus, because its actions work on the focused placement.
    /// </summary>
    private void psbUzkEdit_ArrowButtonClick(object sender, EventArgs e) {
      if (grdMain.HasFocusedObject(grvMain))
        mnuPsbUzk.Show(psbUzkEdit, psbUzkEdit.PointToClient(Cursor.Position));
    }

    private void psbKlantEdit_ArrowButtonClick(object sender, EventArgs e) {
      if (grdMain.HasFocusedObject(grvMain))
        mnuPsbKlant.Show(psbKlantEdit, psbKlantEdit.PointToClient(Cursor.Position));
    }

    private async void mniKlantOpmerkInsert_Click(object sender, EventArgs e) {
      await PlanlijstActions.KlantContactInsert(grdMain, grvMain);
    }

    private async void mniUzkOpmerkInsert_Click(object sender, EventArgs e) {
      await PlanlijstActions.UzkOpmerkInsert(grdMain, grvMain);
    }

    private async void mniUzkKlantOpmerkInsert_Click(object sender, EventArgs e) {
      await PlanlijstActions.UzkKlantOpmerkInsert(grdMain, grvMain);
    }

    private void mniUzkEditMulti_Click(object sender, EventArgs e) {
      PlanlijstActions.UzkEditMulti(grdMain, grvMain);
    }

    private async void mniUzkActieInsert_Click(object sender, EventArgs e) {
      await PlanlijstActions.UzkActieInsert(grdMain, grvMain);
    }

    /// <summary>
    /// Writes a new action count into every row of the given worker, since one worker can have
    /// several placements. This happens only when the report shows uk_acties, and the view repaints
    /// only if a row changed.
    /// </summary>
    private void HandleRefreshMessage(OurRefreshMessage msg) {
      if (msg.Token.Equals("ACTIE")) {
        if (msg.Info is ActieRefreshNotifyModel) {
          ActieRefreshNotifyModel model = (ActieRefreshNotifyModel)msg.Info;
          if (model?.UzkId != null) {
            if (grvMain.Columns.Any(m => m.FieldName == "uk_acties")) {
              var ok = false;
              foreach (dynamic plaatsing in mainList) {
                var uzkId = (int)plaatsing.pl_uk_id;
                if (uzkId.Equals(model.UzkId)) {
                  plaatsing.uk_acties = model.ActieCount;
                  ok = true;
                }
              }
              if (ok)
                grvMain.RefreshData();
            }
          }
        }
      }
    }

    /// <summary>
    /// For feature columns, the cell shows the column's rf_custom text when the row's uk_kenmerken
    /// contains it, ignoring case; otherwise the value is left unset.
    /// </summary>
    private void grvMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
      if (e.Column.FieldName.StartsWith(RegelneefShared.UnboundRepField.UzkKenmerk)) {
        var kolomKenmerk = (e.Column.Tag as SoltaZa.RepFieldModel)?.rf_custom;
        if (kolomKenmerk.IsNotNullOrWhiteSpace()) {
          dynamic plaatsing = this.mainList[e.ListSourceRowIndex];
          if (plaatsing != null && ((IDictionary<string, object>)plaatsing).ContainsKey("uk_kenmerken")) {
            string uzkKenmerken = plaatsing.uk_kenmerken;
            if (uzkKenmerken.Contains(kolomKenmerk, StringComparison.OrdinalIgnoreCase))
              e.Value = kolomKenmerk;
          }
        }
      }
    }

    /// <summary>
    /// Unregistering from Messenger stops ACTIE messages from reaching this control once it is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
        Messenger.Default.Unregister(this);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout and event wiring: the grid, band and draw handlers, the tooltip controller
    /// with HTML text and a 10 ms initial delay, and the two dropdown menus are connected here.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanningOverview));
      this.psbEmail = new WelveVio.OurButton();
      this.psbUzkMultiFiles = new WelveVio.OurButton();
      this.psbSms = new WelveVio.OurButton();
      this.psbKlantEdit = new DevExpress.XtraEditors.DropDownButton();
      this.psbUzkEdit = new DevExpress.XtraEditors.DropDownButton();
      this.psbUzkAbsent = new WelveVio.OurButton();
      this.psbDagPlanning = new WelveVio.OurButton();
      this.psbMultiPlaatsing = new WelveVio.OurButton();
      this.psbUnplan = new WelveVio.OurButton();
      this.psbPlan = new WelveVio.OurButton();
      this.grdMain = new WelveVio.OurXtraGrid();
      this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
      this.bandPlaatsing = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeken = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.bandWeek8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
      this.colDummy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
      this.pnlFoto = new System.Windows.Forms.Panel();
      this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
      this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
      this.psbNext4Week = new WelveVio.OurButton();
      this.psbPrev4Week = new WelveVio.OurButton();
      this.sleUzknaam = new WelveVio.OurTextEdit();
      this.label5 = new DevExpress.XtraEditors.LabelControl();
      this.sleKlantnaam = new WelveVio.OurTextEdit();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.rdbFiliaalBasisUzk = new WelveVio.OurCheckBox();
      this.rdbFiliaalBasisKlant = new WelveVio.OurCheckBox();
      this.ctrlWeek = new WelveVio.CtrlWeek();
      this.CtrlFiliaal = new CtrlFiliaal();
      this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.psbSearch = new SearchButton();
      this.ctrlRepController = new WelveVio.ctrlRepController();
      this.psbClose = new WelveVio.OurButton();
      this.mnuPsbUzk = new System.Windows.Forms.ContextMenu();
      this.mniUzkActieInsert = new System.Windows.Forms.MenuItem();
      this.mniUzkOpmerkInsert = new System.Windows.Forms.MenuItem();
      this.mniUzkKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
      this.mniUzkEditMulti = new System.Windows.Forms.MenuItem();
      this.mnuPsbKlant = new System.Windows.Forms.ContextMenu();
      this.mniKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUnplan)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbPlan)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
      this.pnlFoto.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbNext4Week)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbPrev4Week)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisKlant.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
      this.SuspendLayout();
      // 
      // psbEmail
      // 
      resources.ApplyResources(this.psbEmail, "psbEmail");
      this.psbEmail.Name = "psbEmail";
      this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
      // 
      // psbUzkMultiFiles
      // 
      resources.ApplyResources(this.psbUzkMultiFiles, "psbUzkMultiFiles");
      this.psbUzkMultiFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
      this.psbUzkMultiFiles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
      this.psbUzkMultiFiles.Name = "psbUzkMultiFiles";
      this.psbUzkMultiFiles.Click += new System.EventHandler(this.psbUzkMultiFiles_Click);
      // 
      // psbSms
      // 
      resources.ApplyResources(this.psbSms, "psbSms");
      this.psbSms.Name = "psbSms";
      this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
      // 
      // psbKlantEdit
      // 
      resources.ApplyResources(this.psbKlantEdit, "psbKlantEdit");
      this.psbKlantEdit.Name = "psbKlantEdit";
      this.psbKlantEdit.ArrowButtonClick += new System.EventHandler(this.psbKlantEdit_ArrowButtonClick);
      this.psbKlantEdit.Click += new System.EventHandler(this.psbKlantEdit_Click);
      // 
      // psbUzkEdit
      // 
      resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
      this.psbUzkEdit.Name = "psbUzkEdit";
      this.psbUzkEdit.ArrowButtonClick += new System.EventHandler(this.psbUzkEdit_ArrowButtonClick);
      this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_Click);
      // 
      // psbUzkAbsent
      // 
      resources.ApplyResources(this.psbUzkAbsent, "psbUzkAbsent");
      this.psbUzkAbsent.Name = "psbUzkAbsent";
      this.psbUzkAbsent.Click += new System.EventHandler(this.psbUzkAbsent_Click);
      // 
      // psbDagPlanning
      // 
      resources.ApplyResources(this.psbDagPlanning, "psbDagPlanning");
      this.psbDagPlanning.Name = "psbDagPlanning";
      this.psbDagPlanning.Click += new System.EventHandler(this.psbDagPlanning_Click);
      // 
      // psbMultiPlaatsing
      // 
      resources.ApplyResources(this.psbMultiPlaatsing, "psbMultiPlaatsing");
      this.psbMultiPlaatsing.Name = "psbMultiPlaatsing";
      this.psbMultiPlaatsing.Click += new System.EventHandler(this.psbMultiPlaatsing_Click);
      // 
      // psbUnplan
      // 
      resources.ApplyResources(this.psbUnplan, "psbUnplan");
      this.psbUnplan.Name = "psbUnplan";
      this.psbUnplan.Click += new System.EventHandler(this.psbUnplan_Click);
      // 
      // psbPlan
      // 
      resources.ApplyResources(this.psbPlan, "psbPlan");
      this.psbPlan.Name = "psbPlan";
      this.psbPlan.Click += new System.EventHandler(this.psbPlan_Click);
      // 
      // grdMain
      // 
      resources.ApplyResources(this.grdMain, "grdMain");
      this.grdMain.CustomSortColumnNames = null;
      this.grdMain.MainView = this.grvMain;
      this.grdMain.Name = "grdMain";
      this.grdMain.ToolTipController = this.toolTipController;
      this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
      this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
      this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
      // 
      // grvMain
      // 
      this.grvMain.Appearance.FooterPanel.Options.UseTextOptions = true;
      this.grvMain.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandPlaatsing,
            this.bandWeken});
      this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDummy});
      this.grvMain.FooterPanelHeight = 40;
      this.grvMain.GridControl = this.grdMain;
      this.grvMain.Name = "grvMain";
      this.grvMain.OptionsView.ColumnAutoWidth = false;
      this.grvMain.OptionsView.ShowFooter = true;
      this.grvMain.BandWidthChanged += new DevExpress.XtraGrid.Views.BandedGrid.BandEventHandler(this.grvMain_BandWidthChanged);
      this.grvMain.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grvMain_CustomDrawColumnHeader);
      this.grvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvMain_CustomDrawCell);
      this.grvMain.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grvMain_CustomDrawFooterCell);
      this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
      this.grvMain.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvMain_CustomUnboundColumnData);
      // 
      // bandPlaatsing
      // 
      resources.ApplyResources(this.bandPlaatsing, "bandPlaatsing");
      this.bandPlaatsing.OptionsBand.AllowMove = false;
      this.bandPlaatsing.VisibleIndex = 0;
      // 
      // bandWeken
      // 
      resources.ApplyResources(this.bandWeken, "bandWeken");
      this.bandWeken.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandWeek1,
            this.bandWeek2,
            this.bandWeek3,
            this.bandWeek4,
            this.bandWeek5,
            this.bandWeek6,
            this.bandWeek7,
            this.bandWeek8});
      this.bandWeken.OptionsBand.AllowMove = false;
      this.bandWeken.VisibleIndex = 1;
      // 
      // bandWeek1
      // 
      resources.ApplyResources(this.bandWeek1, "bandWeek1");
      this.bandWeek1.OptionsBand.AllowMove = false;
      this.bandWeek1.OptionsBand.AllowSize = false;
      this.bandWeek1.VisibleIndex = 0;
      // 
      // bandWeek2
      // 
      resources.ApplyResources(this.bandWeek2, "bandWeek2");
      this.bandWeek2.OptionsBand.AllowMove = false;
      this.bandWeek2.OptionsBand.AllowSize = false;
      this.bandWeek2.VisibleIndex = 1;
      // 
      // bandWeek3
      // 
      resources.ApplyResources(this.bandWeek3, "bandWeek3");
      this.bandWeek3.OptionsBand.AllowMove = false;
      this.bandWeek3.OptionsBand.AllowSize = false;
      this.bandWeek3.VisibleIndex = 2;
      // 
      // bandWeek4
      // 
      resources.ApplyResources(this.bandWeek4, "bandWeek4");
      this.bandWeek4.OptionsBand.AllowMove = false;
      this.bandWeek4.OptionsBand.AllowSize = false;
      this.bandWeek4.VisibleIndex = 3;
      // 
      // bandWeek5
      // 
      resources.ApplyResources(this.bandWeek5, "bandWeek5");
      this.bandWeek5.OptionsBand.AllowMove = false;
      this.bandWeek5.OptionsBand.AllowSize = false;
      this.bandWeek5.VisibleIndex = 4;
      // 
      // bandWeek6
      // 
      resources.ApplyResources(this.bandWeek6, "bandWeek6");
      this.bandWeek6.OptionsBand.AllowMove = false;
      this.bandWeek6.OptionsBand.AllowSize = false;
      this.bandWeek6.VisibleIndex = 5;
      // 
      // bandWeek7
      // 
      resources.ApplyResources(this.bandWeek7, "bandWeek7");
      this.bandWeek7.OptionsBand.AllowMove = false;
      this.bandWeek7.OptionsBand.AllowSize = false;
      this.bandWeek7.VisibleIndex = 6;
      // 
      // bandWeek8
      // 
      resources.ApplyResources(this.bandWeek8, "bandWeek8");
      this.bandWeek8.OptionsBand.AllowMove = false;
      this.bandWeek8.OptionsBand.AllowSize = false;
      this.bandWeek8.VisibleIndex = 7;
      // 
      // colDummy
      // 
      resources.ApplyResources(this.colDummy, "colDummy");
      this.colDummy.Name = "colDummy";
      // 
      // toolTipController
      // 
      this.toolTipController.AllowHtmlText = true;
      this.toolTipController.AppearanceTitle.Options.UseFont = true;
      this.toolTipController.AutoPopDelay = 10000;
      this.toolTipController.InitialDelay = 10;
      this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
      // 
      // pnlFoto
      // 
      resources.ApplyResources(this.pnlFoto, "pnlFoto");
      this.pnlFoto.Controls.Add(this.ctrlFoto);
      this.pnlFoto.Name = "pnlFoto";
      // 
      // ctrlFoto
      // 
      resources.ApplyResources(this.ctrlFoto, "ctrlFoto");
      this.ctrlFoto.Name = "ctrlFoto";
      // 
      // groupBox1
      // 
      this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Top;
      this.groupBox1.Controls.Add(this.psbNext4Week);
      this.groupBox1.Controls.Add(this.psbPrev4Week);
      this.groupBox1.Controls.Add(this.sleUzknaam);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.sleKlantnaam);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.rdbFiliaalBasisUzk);
      this.groupBox1.Controls.Add(this.rdbFiliaalBasisKlant);
      this.groupBox1.Controls.Add(this.ctrlWeek);
      this.groupBox1.Controls.Add(this.CtrlFiliaal);
      this.groupBox1.Controls.Add(this.lblFilialen);
      this.groupBox1.Controls.Add(this.label1);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      // 
      // psbNext4Week
      // 
      resources.ApplyResources(this.psbNext4Week, "psbNext4Week");
      this.psbNext4Week.Name = "psbNext4Week";
      this.psbNext4Week.Click += new System.EventHandler(this.psbNext4Week_Click);
      // 
      // psbPrev4Week
      // 
      resources.ApplyResources(this.psbPrev4Week, "psbPrev4Week");
      this.psbPrev4Week.Name = "psbPrev4Week";
      this.psbPrev4Week.Click += new System.EventHandler(this.psbPrev4Week_Click);
      // 
      // sleUzknaam
      // 
      this.sleUzknaam.BindByName = false;
      resources.ApplyResources(this.sleUzknaam, "sleUzknaam");
      this.sleUzknaam.Name = "sleUzknaam";
      this.sleUzknaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUzknaam.Properties.AutoHeight")));
      this.sleUzknaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // sleKlantnaam
      // 
      this.sleKlantnaam.BindByName = false;
      resources.ApplyResources(this.sleKlantnaam, "sleKlantnaam");
      this.sleKlantnaam.Name = "sleKlantnaam";
      this.sleKlantnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKlantnaam.Properties.AutoHeight")));
      this.sleKlantnaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // rdbFiliaalBasisUzk
      // 
      this.rdbFiliaalBasisUzk.BindByName = false;
      resources.ApplyResources(this.rdbFiliaalBasisUzk, "rdbFiliaalBasisUzk");
      this.rdbFiliaalBasisUzk.Name = "rdbFiliaalBasisUzk";
      this.rdbFiliaalBasisUzk.Properties.Caption = resources.GetString("rdbFiliaalBasisUzk.Properties.Caption");
      this.rdbFiliaalBasisUzk.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.rdbFiliaalBasisUzk.Properties.RadioGroupIndex = 0;
      this.rdbFiliaalBasisUzk.TabStop = false;
      // 
      // rdbFiliaalBasisKlant
      // 
      this.rdbFiliaalBasisKlant.BindByName = false;
      resources.ApplyResources(this.rdbFiliaalBasisKlant, "rdbFiliaalBasisKlant");
      this.rdbFiliaalBasisKlant.Name = "rdbFiliaalBasisKlant";
      this.rdbFiliaalBasisKlant.Properties.Caption = resources.GetString("rdbFiliaalBasisKlant.Properties.Caption");
      this.rdbFiliaalBasisKlant.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.rdbFiliaalBasisKlant.Properties.RadioGroupIndex = 0;
      // 
      // ctrlWeek
      // 
      this.ctrlWeek.DateColorString = "";
      resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
      this.ctrlWeek.Name = "ctrlWeek";
      this.ctrlWeek.WeekViaDateVisible = true;
      this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
      // 
      // CtrlFiliaal
      // 
      resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
      this.CtrlFiliaal.Name = "CtrlFiliaal";
      // 
      // lblFilialen
      // 
      resources.ApplyResources(this.lblFilialen, "lblFilialen");
      this.lblFilialen.Name = "lblFilialen";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // psbSearch
      // 
      resources.ApplyResources(this.psbSearch, "psbSearch");
      this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
      this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
      this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
      this.psbSearch.Name = "psbSearch";
      this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
      // 
      // ctrlRepController
      // 
      resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
      this.ctrlRepController.Name = "ctrlRepController";
      this.ctrlRepController.Rep = null;
      this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
      // 
      // psbClose
      // 
      resources.ApplyResources(this.psbClose, "psbClose");
      this.psbClose.Name = "psbClose";
      this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
      // 
      // mnuPsbUzk
      // 
      this.mnuPsbUzk.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkActieInsert,
            this.mniUzkOpmerkInsert,
            this.mniUzkKlantOpmerkInsert,
            this.mniUzkEditMulti});
      // 
      // mniUzkActieInsert
      // 
      this.mniUzkActieInsert.Index = 0;
      resources.ApplyResources(this.mniUzkActieInsert, "mniUzkActieInsert");
      this.mniUzkActieInsert.Click += new System.EventHandler(this.mniUzkActieInsert_Click);
      // 
      // mniUzkOpmerkInsert
      // 
      this.mniUzkOpmerkInsert.Index = 1;
      resources.ApplyResources(this.mniUzkOpmerkInsert, "mniUzkOpmerkInsert");
      this.mniUzkOpmerkInsert.Click += new System.EventHandler(this.mniUzkOpmerkInsert_Click);
      // 
      // mniUzkKlantOpmerkInsert
      // 
      this.mniUzkKlantOpmerkInsert.Index = 2;
      resources.ApplyResources(this.mniUzkKlantOpmerkInsert, "mniUzkKlantOpmerkInsert");
      this.mniUzkKlantOpmerkInsert.Click += new System.EventHandler(this.mniUzkKlantOpmerkInsert_Click);
      // 
      // mniUzkEditMulti
      // 
      this.mniUzkEditMulti.Index = 3;
      resources.ApplyResources(this.mniUzkEditMulti, "mniUzkEditMulti");
      this.mniUzkEditMulti.Click += new System.EventHandler(this.mniUzkEditMulti_Click);
      // 
      // mnuPsbKlant
      // 
      this.mnuPsbKlant.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniKlantOpmerkInsert});
      // 
      // mniKlantOpmerkInsert
      // 
      this.mniKlantOpmerkInsert.Index = 0;
      resources.ApplyResources(this.mniKlantOpmerkInsert, "mniKlantOpmerkInsert");
      this.mniKlantOpmerkInsert.Click += new System.EventHandler(this.mniKlantOpmerkInsert_Click);
      // 
      // CtrlPlanningOverview
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.psbEmail);
      this.Controls.Add(this.psbUzkMultiFiles);
      this.Controls.Add(this.psbSms);
      this.Controls.Add(this.psbKlantEdit);
      this.Controls.Add(this.psbUzkEdit);
      this.Controls.Add(this.psbUzkAbsent);
      this.Controls.Add(this.psbDagPlanning);
      this.Controls.Add(this.psbMultiPlaatsing);
      this.Controls.Add(this.psbUnplan);
      this.Controls.Add(this.psbPlan);
      this.Controls.Add(this.grdMain);
      this.Controls.Add(this.psbSearch);
      this.Controls.Add(this.pnlFoto);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.ctrlRepController);
      this.Controls.Add(this.psbClose);
      this.Name = "CtrlPlanningOverview";
      this.Load += new System.EventHandler(this.CtrlPlanningOverview_Load);
      ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUnplan)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbPlan)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
      this.pnlFoto.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbNext4Week)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbPrev4Week)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisKlant.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Per-day totals keyed by the dag01..dag56 fields; RefreshSummary fills Geplaatst and the
    /// footer reads it.
    /// </summary>
    private class DagSummary {
      public DagSummaryItem_6week Geplaatst { get; set; }
      public DagSummaryItem_6week Absent { get; set; }

      public DagSummary() {
        Geplaatst = new DagSummaryItem_6week();
        Absent = new DagSummaryItem_6week();
        Reset();
      }

      public void Reset() {
        Geplaatst.Reset();
        Absent.Reset();
      }
    }

    /// <summary>
    /// State of one placement on one day. IsGepland follows the saved day code, IsBuitenPlaatsing
    /// blocks saving and draws a cross, and IsAbsent comes from "AB" day markers.
    /// </summary>
    private class DagInfo {
      public int Pl_id { get; set; }

      public int Uk_id { get; set; }

      public int DagNr { get; set; }

      public DateTime Datum { get; set; }

      public bool IsGepland { get; set; }

      public bool IsBuitenPlaatsing { get; set; }

      public bool IsAbsent { get; set; }
    }
  }
}
