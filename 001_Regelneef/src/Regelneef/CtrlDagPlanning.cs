/*
 * Shows and edits a week-by-week day planning for a set of placements in a banded grid. There is
 * one row per placement per loaded week, and each of the seven day bands holds a planned toggle, a
 * times field and an hours field. Callers register placements with AddPlaatsing or
 * AddPendingPlaatsingForInsert and then call Fill for the week chosen in ctrlWeek. Fill creates
 * rows (loaded from the repository in edit mode, built empty in insert mode) and
 * DagPlanningRowsRefresh recomputes the absent, elsewhere-planned and outside-placement flags and
 * applies the day basis. User toggles, edits and copy/paste change the shared rows in memory.
 * DoValidate attaches messages per placement, and DoSave turns changed placements and their rows
 * into repository save lists.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using RegelneefShared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Scrolling;

namespace Regelneef {
    /// <summary>
    /// Both lists stay alive for the control's lifetime: rows of every week visited remain in
    /// dagplanningList, and only the weekstartdat column filter set in Fill limits the grid to the
    /// current week.
    /// </summary>
    public class CtrlDagPlanning : UserControl {
        //Properties
        public bool UseInlineValidation { get; set; }
        /// <summary>
        /// Selects how Fill builds rows (empty rows from the basis versus saved rows from the
        /// repository). It also decides whether AddPlaatsing sets ZetBasisPer and whether refreshes
        /// clear planned days that fall outside the placement.
        /// </summary>
        public bool InsertMode { get; set; }
        //=======
        #region CtrlWeekPlanlijst
        private IUzkPlaatsingRepo repo;
        /// <summary>
        /// Holds one entry per placement. Each DagPlanModel row points to one of these objects, and
        /// rows are matched to their placement with Equals on that reference.
        /// </summary>
        private List<DagPlanPlaatsingModel> plaatsingList;
        /// <summary>
        /// Holds one row per placement per loaded week and is the grid's data source, so DoSave and
        /// DoValidate see every week the user has visited, not only the one shown.
        /// </summary>
        private List<DagPlanModel> dagplanningList;
        /// <summary>
        /// Makes DoFormLoad run once, whether it is first reached through the Load event or through
        /// AddPendingPlaatsingForInsert.
        /// </summary>
        private bool formLoadHasBeenDone = false;
        /// <summary>
        /// Null means no general override. DagPlanningRowsRefresh treats DateTime.MinValue here as
        /// the request to restore each placement's own start.
        /// </summary>
        private DateTime? startDatumGeneral = null;
        /// <summary>
        /// Null means no general override. DateTime.MaxValue here restores each placement's own end
        /// in DagPlanningRowsRefresh.
        /// </summary>
        private DateTime? eindDatumGeneral = null;

        public CtrlDagPlanning() {
            InitializeComponent();
            this.plaatsingList = new List<DagPlanPlaatsingModel>();
            this.dagplanningList = new List<DagPlanModel>();
            // DesignMode is still false inside a constructor, so IsDesignMode also consults
            // LicenseManager to keep the designer from resolving the repository.
            if (IsDesignMode == false) this.repo = AppRoot.Get<IUzkPlaatsingRepo>();
            this.ctrlWeek.WeekViaDateVisible = false;
            AppClass.Instance.SetGridDefaults(this.grvMain);
            // Cells are editable at the view level, but the day toggle columns disable AllowEdit
            // in InitializeComponent and are changed only through SchakelDag and paste.
            this.grvMain.OptionsBehavior.Editable = true;
            this.grvMain.GridControl.UseEmbeddedNavigator = false;
            this.grvMain.OptionsBehavior.AutoSelectAllInEditor = true;
            this.grvMain.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;
            this.grvMain.OptionsNavigation.EnterMoveNextColumn = true;
            this.grvMain.OptionsNavigation.UseTabKey = true;
            this.grvMain.OptionsSelection.InvertSelection = true;
            this.grvMain.OptionsBehavior.AllowIncrementalSearch = false;
            this.grvMain.OptionsDetail.AllowZoomDetail = false;
            this.grvMain.OptionsDetail.ShowDetailTabs = false;
            this.grvMain.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
            AppClass.Instance.SetGridDefaults(this.grvErrors);
            this.grvErrors.OptionsView.ShowColumnHeaders = false;
            this.grvErrors.OptionsView.RowAutoHeight = false;
            this.grvErrors.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            this.grvErrors.OptionsView.ShowIndicator = false;
            this.grvErrors.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // Copies the normal row appearance into the hide-selection appearance, so an unfocused
            // error list does not show a selected row.
            this.grvErrors.Appearance.HideSelectionRow.Assign(grvErrors.PaintAppearance.Row);
            // The list instance is never replaced, so rows added or removed later appear after
            // RefreshDataSource without rebinding.
            this.grdMain.DataSource = this.dagplanningList;
        }

        void CtrlWeekPlanlijst_Load(object sender, EventArgs e) {
            DoFormLoad();
        }

        /// <summary>
        /// Applies settings that depend on InsertMode and on the placements registered so far;
        /// because of the guard, placements added after the first call do not change the checkboxes
        /// again.
        /// </summary>
        private void DoFormLoad() {
            if (formLoadHasBeenDone == false) {
                formLoadHasBeenDone = true;
                if (IsDesignMode == false) {
                    // Limits week navigation to the planning horizon from application settings.
                    this.ctrlWeek.MaxDate = AppClass.Instance.AppSet.se_plannentot;
                }
                if (InsertMode) {
                    // Insert mode takes the show-times and show-hours defaults from settings and
                    // hides the client column.
                    this.chbToonTijden.Checked = AppClass.Instance.AppSet.se_dpmettijden;
                    this.chbToonUren.Checked = AppClass.Instance.AppSet.se_dpmeturen;
                    this.colkl_naam_aanvraag.Visible = false;
                }
                else {
                    // Edit mode switches each column group on when at least one registered
                    // placement was saved with it; with no placements both checkboxes stay
                    // unchecked.
                    this.chbToonTijden.Checked = this.plaatsingList.Exists(m => m.pl_DpMetTijden);
                    this.chbToonUren.Checked = this.plaatsingList.Exists(m => m.pl_DpMetUren);
                }
                if (UseInlineValidation == false) this.grvMain.OptionsDetail.EnableMasterViewMode = false;
                // CopyData starts as None, so this hides the week paste link until a week is
                // copied.
                this.CheckCopyControls();
            }
        }



        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? StartDatumGeneral {
            get { return this.startDatumGeneral; }
        }

        /// <summary>
        /// Reloads only when the value actually changes and rows already exist; otherwise the value
        /// is stored and used on the next Fill. The first call always counts as a change, because a
        /// null field never equals a DateTime.
        /// </summary>
        public async Task SetStartDatumGeneral(DateTime value) {
            bool doRefresh = value != this.StartDatumGeneral && this.dagplanningList.Count > 0;
            this.startDatumGeneral = value;
            if (doRefresh) {
                await Fill(true, false);
                this.grdMain.RefreshDataSource();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? EindDatumGeneral {
            get { return this.eindDatumGeneral; }
        }

        /// <summary>
        /// Works like SetStartDatumGeneral: if the value changes while rows exist, Fill is called
        /// with forceRefresh so DagPlanningRowsRefresh rewrites the placements' end dates.
        /// </summary>
        public async Task SetEindDatumGeneral(DateTime value) {
            bool doRefresh = value != this.EindDatumGeneral && this.dagplanningList.Count > 0;
            this.eindDatumGeneral = value;
            if (doRefresh) {
                await Fill(true, false);
                this.grdMain.RefreshDataSource();
            }
        }

        /// <summary>
        /// Returns the live list the grid is bound to, so callers that change it must refresh the
        /// grid themselves.
        /// </summary>
        public List<DagPlanModel> DagPlanningList {
            get { return this.dagplanningList; }
        }

        public List<DagPlanPlaatsingModel> PlaatsingList {
            get { return this.plaatsingList; }
        }

        /// <summary>
        /// Returns true when any placement is flagged PlaatsingChanged; an empty or null list gives
        /// false.
        /// </summary>
        public bool IsChanged {
            get {
                bool result = false;
                if (this.PlaatsingList.IsNullOrEmpty() == false) result = this.PlaatsingList.Exists(m => m.PlaatsingChanged);
                return result;
            }
        }

        public void SetWeekByDate(DateTime dt) {
            this.ctrlWeek.SetWeekByDate(dt);
        }

        /// <summary>
        /// Does nothing outside insert mode. It runs DoFormLoad first so the checkbox defaults are
        /// set before the new placement's rows are built.
        /// </summary>
        public async Task AddPendingPlaatsingForInsert(int pl_id, int uk_id, string uzknaam) {
            if (this.formLoadHasBeenDone == false) DoFormLoad();
            if (this.InsertMode) {
                DagPlanPlaatsingModel pl = new DagPlanPlaatsingModel();
                pl.pl_id = pl_id;
                pl.pl_uk_id = uk_id;
                pl.uzknaam = uzknaam;
                pl.pl_DpMetTijden = AppClass.Instance.AppSet.se_dpmettijden;
                pl.pl_DpMetUren = AppClass.Instance.AppSet.se_dpmeturen;
                // Setting ZetBasisPer to MinValue makes DagPlanningRowsRefresh fill every day
                // inside the placement from the basis, and makes DoSave extend the basis past the
                // last loaded week.
                pl.ZetBasisPer = DateTime.MinValue;
                pl.pl_DpBasisMa = AppClass.Instance.AppSet.se_dpbasisma;
                pl.pl_DpBasisDi = AppClass.Instance.AppSet.se_dpbasisdi;
                pl.pl_DpBasisWo = AppClass.Instance.AppSet.se_dpbasiswo;
                pl.pl_DpBasisDo = AppClass.Instance.AppSet.se_dpbasisdo;
                pl.pl_DpBasisVr = AppClass.Instance.AppSet.se_dpbasisvr;
                pl.pl_DpBasisZa = AppClass.Instance.AppSet.se_dpbasisza;
                pl.pl_DpBasisZo = AppClass.Instance.AppSet.se_dpbasiszo;
                // Marks the new placement as changed so IsChanged, DoValidate and DoSave include
                // it.
                pl.PlaatsingChanged = true;
                this.plaatsingList.Add(pl);
                // The distinct weeks are copied with ToList before the loop because
                // FillDagPlanning_InsertMode adds to dagplanningList; enumerating the live query
                // while adding would throw.
                List<DateTime> weekDateList = this.dagplanningList.Select(m => m.weekstartdat).Distinct().ToList();
                // forceGetNewRecords makes each already loaded week create a row for the new
                // placement only; the per-placement existence check leaves the other rows alone.
                foreach (DateTime weekDate in weekDateList) await FillDagPlanning_InsertMode(weekDate, false, true);
                await DoRefresh();
            }
        }

        /// <summary>
        /// Registers a placement that is already stored. The original start and end are kept so a
        /// general date can later be undone. PlaatsingChanged stays false, so nothing is saved
        /// unless the user edits. No rows are built here; Fill must follow.
        /// </summary>
        public void AddPlaatsing(int pl_id, int uk_id, string uzknaam,
                bool pl_dpmettijden, bool pl_dpmeturen,
                bool pl_DpBasisMa, bool pl_DpBasisDi, bool pl_DpBasisWo, bool pl_DpBasisDo, bool pl_DpBasisVr, bool pl_DpBasisZa, bool pl_DpBasisZo,
                string pl_DpBasisMa_tijden, string pl_DpBasisDi_tijden, string pl_DpBasisWo_tijden, string pl_DpBasisDo_tijden, string pl_DpBasisVr_tijden, string pl_DpBasisZa_tijden, string pl_DpBasisZo_tijden,
                decimal pl_DpBasisMa_uren, decimal pl_DpBasisDi_uren, decimal pl_DpBasisWo_uren, decimal pl_DpBasisDo_uren, decimal pl_DpBasisVr_uren, decimal pl_DpBasisZa_uren, decimal pl_DpBasisZo_uren,
                DateTime pl_start, DateTime? pl_eind) {
            DagPlanPlaatsingModel pl = new DagPlanPlaatsingModel();
            pl.pl_id = pl_id;
            pl.pl_uk_id = uk_id;
            pl.uzknaam = uzknaam;
            pl.pl_DpMetTijden = pl_dpmettijden;
            pl.pl_DpMetUren = pl_dpmeturen;
            pl.pl_Start = pl_start;
            pl.pl_startOrig = pl_start;
            pl.pl_Eind = pl_eind;
            pl.pl_eindOrig = pl_eind;
            // In edit mode ZetBasisPer stays null, so saved day values are kept and the basis is
            // only applied after SchrijfDagBasis sets a date.
            if (this.InsertMode) pl.ZetBasisPer = DateTime.MinValue;
            pl.pl_DpBasisMa = pl_DpBasisMa;
            pl.pl_DpBasisDi = pl_DpBasisDi;
            pl.pl_DpBasisWo = pl_DpBasisWo;
            pl.pl_DpBasisDo = pl_DpBasisDo;
            pl.pl_DpBasisVr = pl_DpBasisVr;
            pl.pl_DpBasisZa = pl_DpBasisZa;
            pl.pl_DpBasisZo = pl_DpBasisZo;
            pl.pl_DpBasisMa_tijden = pl_DpBasisMa_tijden;
            pl.pl_DpBasisDi_tijden = pl_DpBasisDi_tijden;
            pl.pl_DpBasisWo_tijden = pl_DpBasisWo_tijden;
            pl.pl_DpBasisDo_tijden = pl_DpBasisDo_tijden;
            pl.pl_DpBasisVr_tijden = pl_DpBasisVr_tijden;
            pl.pl_DpBasisZa_tijden = pl_DpBasisZa_tijden;
            pl.pl_DpBasisZo_tijden = pl_DpBasisZo_tijden;
            pl.pl_DpBasisMa_uren = pl_DpBasisMa_uren;
            pl.pl_DpBasisDi_uren = pl_DpBasisDi_uren;
            pl.pl_DpBasisWo_uren = pl_DpBasisWo_uren;
            pl.pl_DpBasisDo_uren = pl_DpBasisDo_uren;
            pl.pl_DpBasisVr_uren = pl_DpBasisVr_uren;
            pl.pl_DpBasisZa_uren = pl_DpBasisZa_uren;
            pl.pl_DpBasisZo_uren = pl_DpBasisZo_uren;
            pl.PlaatsingChanged = false;
            this.plaatsingList.Add(pl);
        }

        /// <summary>
        /// Removes the placement's rows from every loaded week and then the placement itself; an
        /// unknown id only triggers the refresh. pl_id must be unique in the list, because
        /// SingleOrDefault throws on duplicates.
        /// </summary>
        public async Task DeletePlaatsing(int pl_id) {
            DagPlanPlaatsingModel plaatsing = this.plaatsingList.Where(m => m.pl_id.Equals(pl_id)).SingleOrDefault();
            if (plaatsing != null) {
                this.dagplanningList.RemoveAll(m => m.plaatsing.Equals(plaatsing));
                this.plaatsingList.Remove(plaatsing);
            }
            await DoRefresh();
        }

        protected bool IsDesignMode {
            get { return (this.DesignMode || (LicenseManager.UsageMode == LicenseUsageMode.Designtime)); }
        }

        /// <summary>
        /// Reloads the newly chosen week with forceRefresh so flags are recomputed even when its
        /// rows were loaded earlier; the HourGlass scope is disposed after Fill completes.
        /// </summary>
        private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e) {
            using (new HourGlass()) {
                await Fill(true, false);
            }
        }
        #endregion CtrlWeekPlanlijst

        #region grvMain
        /// <summary>
        /// Tests whether the name occurs anywhere in the joined string. Of this grid's column names
        /// only colma, coldi, colwo, coldo, colvr, colza and colzo match; colma_tijden, for
        /// example, does not occur in it.
        /// </summary>
        private bool IsDagColumn(string columnName) {
            return "colmacoldicolwocoldocolvrcolzacolzo".Contains(columnName);
        }

        private bool IsDagBasisColumn(string columnName) {
            return columnName.Equals("coldagbasis");
        }

        /// <summary>
        /// Paints the day basis as seven small boxes: Monday to Friday in a top row and Saturday
        /// and Sunday in a second row under the first two. A box is filled when that basis day is
        /// on and only outlined when it is off.
        /// </summary>
        public void DrawDagBasis(RowCellCustomDrawEventArgs e) {
            DagPlanModel dagplanning = this.grvMain.GetRow(e.RowHandle) as DagPlanModel;
            if (dagplanning != null) {
                if (dagplanning.plaatsing != null) {
                    Brush br = Brushes.DarkGray;
                    //Schakelaars
                    int schakWidth = (e.Bounds.Width + 2);
                    int schakWidthBox = schakWidth / 5;
                    int schakTopWatt = (e.Bounds.Y / 4);
                    int schakHeightBox = (e.Bounds.Height / 2) - 2;
                    // Each watList row holds one day: index 0 is the left edge, 1 the top edge and
                    // 2 the on bit.
                    int[,] watList = new int[7, 3];
                    int schakLeft = e.Bounds.X;
                    int schakTopLamp = e.Bounds.Y + 2;
                    watList[0, 0] = schakLeft;
                    watList[1, 0] = schakLeft + schakWidthBox;
                    watList[2, 0] = schakLeft + (2 * schakWidthBox);
                    watList[3, 0] = schakLeft + (3 * schakWidthBox);
                    watList[4, 0] = schakLeft + (4 * schakWidthBox);
                    watList[5, 0] = schakLeft;
                    watList[6, 0] = schakLeft + schakWidthBox;
                    watList[0, 1] = schakTopLamp;
                    watList[1, 1] = schakTopLamp;
                    watList[2, 1] = schakTopLamp;
                    watList[3, 1] = schakTopLamp;
                    watList[4, 1] = schakTopLamp;
                    watList[5, 1] = schakTopLamp + schakHeightBox + 1;
                    watList[6, 1] = schakTopLamp + schakHeightBox + 1;
                    watList[0, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisMa);
                    watList[1, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisDi);
                    watList[2, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisWo);
                    watList[3, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisDo);
                    watList[4, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisVr);
                    watList[5, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisZa);
                    watList[6, 2] = OF.BoolToBit(dagplanning.plaatsing.pl_DpBasisZo);
                    Pen buPen = new Pen(br);
                    for (int i = 0; i <= 6; i++) {
                        // The outline is drawn one pixel narrower and lower than the fill, because
                        // DrawRectangle covers width+1 by height+1 pixels.
                        if (watList[i, 2] == 1) e.Graphics.FillRectangle(br, new Rectangle(watList[i, 0], watList[i, 1], schakWidthBox - 1, schakHeightBox));
                        else e.Graphics.DrawRectangle(buPen, new Rectangle(watList[i, 0], watList[i, 1], schakWidthBox - 2, schakHeightBox - 1));
                    }
                }
            }
        }

        /// <summary>
        /// Leaves ordinary columns to the grid, paints the basis column through DrawDagBasis, and
        /// fully paints the day toggle columns from their DagInfoUzk flags. Because e.Handled is
        /// true in the last two cases, the focus border must be drawn here as well.
        /// </summary>
        private void grvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            GridView view = this.grvMain;
            if (IsDagColumn(e.Column.Name) == false && IsDagBasisColumn(e.Column.Name) == false) {
                e.Handled = false;
            }
            else if (IsDagBasisColumn(e.Column.Name)) {
                this.DrawDagBasis(e);
                if (e.Column == view.FocusedColumn && e.RowHandle == view.FocusedRowHandle) CellDrawHelper.DrawCellBorderDotted(e);
                e.Handled = true;
            }
            else {
                DagPlanModel dagplanning = this.grvMain.GetRow(e.RowHandle) as DagPlanModel;
                // Characters 3 and 4 of the column name are the day code, e.g. colwo gives "wo";
                // the day columns must keep this naming.
                string dagCode = e.Column.Name.Substring(3, 2);
                DagInfoUzk dagInfo = dagplanning.GetInfo(dagCode);
                // Background priority: planned shows light blue, otherwise outside the placement
                // shows gainsboro, otherwise white.
                if (dagInfo.IsGepland) CellDrawHelper.DrawCellBackGround(e, Brushes.LightBlue);
                else if (dagInfo.IsBuitenPlaatsing) CellDrawHelper.DrawCellBackGround(e, Brushes.Gainsboro);
                else CellDrawHelper.DrawCellBackGround(e, Brushes.White);
                if (dagInfo.IsGepland) {
                    Rectangle rec = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y + 2), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    e.Appearance.DrawString(e.Cache, "P", rec, sf);
                }
                // Corner markers and the cross are drawn on top of the background, so one cell can
                // show several states at once.
                if (dagInfo.IsOokEldersGepland) CellDrawHelper.DrawCellCorner(e, RectangleCorners.TopLeft, Brushes.Orange, 8);
                if (dagInfo.IsAbsent) CellDrawHelper.DrawCellCorner(e, RectangleCorners.BottomLeft, Brushes.Red, 8);
                if (dagInfo.IsBuitenPlaatsing) CellDrawHelper.DrawCellCross(e, Brushes.Gray);
                if (e.Column == view.FocusedColumn && e.RowHandle == view.FocusedRowHandle) CellDrawHelper.DrawCellBorderDotted(e);
                e.Handled = true;
            }
        }
        #endregion grvMain

        #region Interface

        /// <summary>
        /// Band captions follow the week start on each call. The grid then filters on that week's
        /// weekstartdat, so the rows of other loaded weeks stay in the list but are not shown.
        /// forceGetNewRecords has effect only in insert mode.
        /// </summary>
        public async Task Fill(bool forceRefresh, bool forceGetNewRecords) {
            DateTime startDate = this.ctrlWeek.StartDate;
            SetBandDagCaption(startDate, this.gridBandma);
            SetBandDagCaption(startDate.AddDays(1), this.gridBanddi);
            SetBandDagCaption(startDate.AddDays(2), this.gridBandwo);
            SetBandDagCaption(startDate.AddDays(3), this.gridBanddo);
            SetBandDagCaption(startDate.AddDays(4), this.gridBandvr);
            SetBandDagCaption(startDate.AddDays(5), this.gridBandza);
            SetBandDagCaption(startDate.AddDays(6), this.gridBandzo);
            if (this.InsertMode == false) await FillDagPlanning_EditMode(startDate, forceRefresh);
            else await FillDagPlanning_InsertMode(startDate, forceRefresh, forceGetNewRecords);
            this.colweekstartdat.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[weekstartdat] = #" + startDate.ToString("yyyy-MM-dd") + "#");
            this.SetColumns();
        }

        /// <summary>
        /// Day toggle columns are 34 wide when times or hours are shown and 70 when neither is. For
        /// example, with both boxes off the seven toggle columns each take 70 and the times and
        /// hours columns are hidden. Widths are only set on columns that become visible.
        /// </summary>
        private void SetColumns() {
            bool toonTijd = this.chbToonTijden.Checked;
            bool toonUren = this.chbToonUren.Checked;
            int dagColumnWidth = 34;
            if (toonTijd == false && toonUren == false) dagColumnWidth = 70;
            int tijdenColumnWidth = 68;
            int urenColumnWidth = 34;
            for (int i = 0; i < 7; i++) {
                // DagColumns, TijdenColumns and UrenColumns are indexed in parallel, position 0 to
                // 6 being the same weekday.
                this.DagColumns[i].Width = dagColumnWidth;
                this.TijdenColumns[i].Visible = toonTijd;
                if (toonTijd) this.TijdenColumns[i].Width = tijdenColumnWidth;
                this.UrenColumns[i].Visible = toonUren;
                if (toonUren) this.UrenColumns[i].Width = urenColumnWidth;
            }
        }

        /// <summary>
        /// Queries the repository only when no row at all exists for the week; forceRefresh only
        /// recomputes flags. Once a week has any row, placements added afterwards get no row for it
        /// in edit mode.
        /// </summary>
        private async Task FillDagPlanning_EditMode(DateTime startDate, bool forceRefresh) {
            bool getNewRecords = false;
            bool refreshRecords = false;
            if (this.dagplanningList.Exists(m => m.weekstartdat.Equals(startDate)) == false) {
                getNewRecords = true;
                refreshRecords = true;
            }
            if (forceRefresh) refreshRecords = true;
            if (getNewRecords) {
                List<int> idList = PlaatsingList.Select(m => m.pl_id).ToList();
                // Only placements that the repository returns for this week get a row.
                List<DagPlanningModel> list = await this.repo.GetDagPlanningList(startDate, idList);
                foreach (DagPlanningModel dp in list) {
                    DagPlanPlaatsingModel plaatsing = PlaatsingList.Where(m => m.pl_id.Equals(dp.pl_id)).SingleOrDefault();
                    DagPlanModel dagPlanModel = new DagPlanModel(plaatsing);
                    // The client name is written onto the shared placement object, so every week's
                    // row of that placement shows the last value loaded.
                    dagPlanModel.plaatsing.kl_naam_aanvraag = dp.kl_naam_aanvraag;
                    dagPlanModel.weekstartdat = startDate;
                    // The code "IE" marks a row as initial and coming from edit mode;
                    // DagPlanningRowsRefresh reads both letters.
                    dagPlanModel.initcode = "IE";
                    dagPlanModel.ma_tijden = dp.ma_tijden;
                    dagPlanModel.di_tijden = dp.di_tijden;
                    dagPlanModel.wo_tijden = dp.wo_tijden;
                    dagPlanModel.do_tijden = dp.do_tijden;
                    dagPlanModel.vr_tijden = dp.vr_tijden;
                    dagPlanModel.za_tijden = dp.za_tijden;
                    dagPlanModel.zo_tijden = dp.zo_tijden;
                    dagPlanModel.ma_uren = dp.ma_uren;
                    dagPlanModel.di_uren = dp.di_uren;
                    dagPlanModel.wo_uren = dp.wo_uren;
                    dagPlanModel.do_uren = dp.do_uren;
                    dagPlanModel.vr_uren = dp.vr_uren;
                    dagPlanModel.za_uren = dp.za_uren;
                    dagPlanModel.zo_uren = dp.zo_uren;
                    // Only the value 1 turns a day on; any other value leaves the flag as the new
                    // model sets it.
                    if (dp.ma == 1) dagPlanModel.ma_info.IsGepland = true;
                    if (dp.di == 1) dagPlanModel.di_info.IsGepland = true;
                    if (dp.wo == 1) dagPlanModel.wo_info.IsGepland = true;
                    if (dp.do_ == 1) dagPlanModel.do_info.IsGepland = true;
                    if (dp.vr == 1) dagPlanModel.vr_info.IsGepland = true;
                    if (dp.za == 1) dagPlanModel.za_info.IsGepland = true;
                    if (dp.zo == 1) dagPlanModel.zo_info.IsGepland = true;
                    dagPlanModel.IsInitialized = true;
                    this.dagplanningList.Add(dagPlanModel);
                }
            }
            if (refreshRecords) await DagPlanningRowsRefresh(startDate);

        }

        /// <summary>
        /// Creates an empty row, coded "I", for each placement that has none for this week. The
        /// existence check per placement and week lets forceGetNewRecords run again on a loaded
        /// week without creating duplicates.
        /// </summary>
        private async Task FillDagPlanning_InsertMode(DateTime startDate, bool forceRefresh, bool forceGetNewRecords) {
            bool getNewRecords = false;
            bool refreshRecords = false;
            if (this.dagplanningList.Exists(m => m.weekstartdat.Equals(startDate)) == false) {
                getNewRecords = true;
                refreshRecords = true;
            }
            if (forceRefresh) refreshRecords = true;
            if (forceGetNewRecords) getNewRecords = true;
            if (getNewRecords) {
                foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList) {
                    if (this.dagplanningList.Exists(m => m.plaatsing.Equals(plaatsing) && m.weekstartdat.Equals(startDate)) == false) {
                        DagPlanModel dagPlanModel = new DagPlanModel(plaatsing);
                        dagPlanModel.weekstartdat = startDate;
                        dagPlanModel.initcode = "I";
                        dagPlanModel.IsInitialized = true;
                        this.dagplanningList.Add(dagPlanModel);
                    }
                }
            }
            if (refreshRecords) {
                await DagPlanningRowsRefresh(startDate);
            }
        }

        /// <summary>
        /// Recomputes the flags for every row of one week: applies the general dates, loads the
        /// week's markers once, then sets absent, elsewhere-planned and outside-placement for each
        /// day and fills initial rows from the day basis.
        /// </summary>
        private async Task DagPlanningRowsRefresh(DateTime startDate) {
            if (this.StartDatumGeneral != null) {
                if (this.StartDatumGeneral != DateTime.MinValue) {
                    // Any value other than MinValue overrides the start of every placement.
                    foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList.Where(m => m.pl_Start != this.StartDatumGeneral)) plaatsing.pl_Start = this.StartDatumGeneral;
                }
                else {
                    // MinValue undoes an earlier override by restoring the start kept by
                    // AddPlaatsing.
                    foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList) plaatsing.pl_Start = plaatsing.pl_startOrig;
                }
            }
            if (this.EindDatumGeneral != null) {
                if (this.EindDatumGeneral != DateTime.MaxValue) {
                    foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList.Where(m => m.pl_Eind != this.EindDatumGeneral)) plaatsing.pl_Eind = this.EindDatumGeneral;
                }
                else {
                    foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList) plaatsing.pl_Eind = plaatsing.pl_eindOrig;
                }
            }
            // A single repository call covers all seven days and all workers and placements; the
            // loops below filter that result in memory per worker and day.
            List<UzkDagMarkerOverigModel> overigList = await repo.GetUzkDagMarkerOverigList(startDate, startDate.AddDays(6), this.plaatsingList.Select(m => m.pl_uk_id).ToList(), this.plaatsingList.Select(m => m.pl_id).ToList());
            foreach (DagPlanModel dagplanning in this.dagplanningList.Where(m => m.weekstartdat.Equals(startDate))) {
                DateTime pl_start = dagplanning.plaatsing.pl_Start.SafeDateTime(false);
                DateTime pl_eind = dagplanning.plaatsing.pl_Eind.SafeDateTime(true);
                int dagNr = 0;
                DateTime weekStartDate = dagplanning.weekstartdat;
                // Both "I" and "IE" count as initial; only "IE" marks a row loaded from the
                // repository.
                bool initieel = dagplanning.initcode.Contains("I");
                bool initFromEdit = dagplanning.initcode.Contains("E");
                if (initieel) {
                    // The code is cleared as soon as the placement has a usable period, so the
                    // basis fills the row in this pass only and later refreshes keep the user's
                    // toggles. Without a valid period the code stays and the basis is tried again
                    // on the next refresh.
                    if (pl_start != DateTime.MinValue && pl_eind >= pl_start) dagplanning.initcode = "";
                }
                // zetBasisPer keeps this placeholder when the placement has no ZetBasisPer; the
                // Year check further down recognizes that placeholder.
                DateTime zetBasisPer = new DateTime(1969, 1, 11);
                DagBasisInfo dagBasisInfo = null;
                // Placements added while InsertMode is set always get ZetBasisPer from both add
                // methods, so in that mode a DagBasisInfo exists for the insert branch below.
                if (dagplanning.plaatsing.ZetBasisPer != null) {
                    zetBasisPer = dagplanning.plaatsing.ZetBasisPer.Value;
                    dagBasisInfo = new DagBasisInfo(dagplanning.plaatsing);
                }
                // dagNr counts positions in PlanningHelper.WeekdagCodes, so the n-th code is
                // paired with weekstartdat plus n days.
                foreach (string weekDagCode in PlanningHelper.WeekdagCodes) {
                    DagInfoUzk dagInfo = dagplanning.GetInfo(weekDagCode);
                    DateTime curDate = weekStartDate.AddDays(dagNr);
                    // Day markers are matched by worker, day number since 1900 and soort; "AB"
                    // sets IsAbsent and "EL" sets IsOokEldersGepland.
                    bool isAbsent = overigList.Any(m => m.uk_id.Equals(dagplanning.plaatsing.pl_uk_id) && m.dt_id.Equals(curDate.DaysSince1900()) && m.soort.Equals("AB"));
                    dagInfo.IsAbsent = isAbsent;
                    bool isEldersGepland = false;
                    isEldersGepland = overigList.Any(m => m.uk_id.Equals(dagplanning.plaatsing.pl_uk_id) && m.dt_id.Equals(curDate.DaysSince1900()) && m.soort.Equals("EL"));
                    if (isEldersGepland == false) {
                        // A double booking is also detected in memory. It applies when another
                        // placement of the same worker in this list has the same weekday planned
                        // in the same week, so unsaved edits show up before anything is saved.
                        isEldersGepland = this.dagplanningList.Exists(m =>
                            m.weekstartdat.Equals(dagplanning.weekstartdat)
                            && m.plaatsing.pl_uk_id.Equals(dagplanning.plaatsing.pl_uk_id)
                            && m.plaatsing.Equals(dagplanning.plaatsing) == false
                            && m.GetInfo(weekDagCode).IsGepland);
                    }
                    dagInfo.IsOokEldersGepland = isEldersGepland;
                    // With no start, or a start after the end, every day is outside. Otherwise a
                    // day is outside when it is before the start or after the end; a start on
                    // Wednesday, for example, puts Monday and Tuesday outside.
                    if (pl_start == DateTime.MinValue || pl_start > pl_eind) dagInfo.IsBuitenPlaatsing = true;
                    else dagInfo.IsBuitenPlaatsing = curDate < pl_start || curDate > pl_eind;
                    // In insert mode a day that falls outside the placement is always unplanned
                    // again, for example after a general start date moves forward.
                    if (this.InsertMode) if (dagInfo.IsBuitenPlaatsing && dagInfo.IsGepland) dagInfo.IsGepland = false;
                    // Insert-origin rows unplan outside days and take planned state, times and
                    // hours from the basis from zetBasisPer on. Edit-origin rows keep their saved
                    // values unless SchrijfDagBasis gave the placement a ZetBasisPer, and then
                    // change only from that date on.
                    if (initieel) {
                        if (initFromEdit == false) {
                            if (dagInfo.IsBuitenPlaatsing) {
                                dagInfo.IsGepland = false;
                            }
                            else {
                                if (curDate >= zetBasisPer) {
                                    dagInfo.IsGepland = dagBasisInfo.DagViaDatum(curDate);
                                    dagplanning.SetTijden(weekDagCode, dagBasisInfo.TijdenViaDatum(curDate));
                                    dagplanning.SetUren(weekDagCode, dagBasisInfo.UrenViaDatum(curDate));
                                }
                            }
                        }
                        else {
                            if (zetBasisPer.Year != 1969) {
                                if (curDate >= zetBasisPer) {
                                    dagInfo.IsGepland = dagBasisInfo.DagViaDatum(curDate);
                                    dagplanning.SetTijden(weekDagCode, dagBasisInfo.TijdenViaDatum(curDate));
                                    dagplanning.SetUren(weekDagCode, dagBasisInfo.UrenViaDatum(curDate));
                                }
                            }
                        }
                    }
                    dagNr++;
                }
                dagBasisInfo = null;
            }
        }

        /// <summary>
        /// The caption shows the weekday abbreviation of the current culture cut to two uppercase
        /// letters, then the bold day and month; today's band is additionally wrapped in a red
        /// color tag.
        /// </summary>
        private void SetBandDagCaption(DateTime dagDate, GridBand band) {
            string s = "{0} <b>{1}</b>";
            if (dagDate == DateTime.Now.Date) s = "<color=red>{0} <b>{1}</b></color>";
            band.Caption = string.Format(s, dagDate.ToString("ddd").SubStringSafe(0, 2).ToUpper(), dagDate.ToString("dd-MM"));
        }

        private async void lnkRefresh_LinkClicked(object sender, EventArgs e) {
            await DoRefresh();
        }

        /// <summary>
        /// Fill with forceRefresh recomputes the current week's flags, and RefreshDataSource makes
        /// the grid show rows added to the bound list.
        /// </summary>
        private async Task DoRefresh() {
            await Fill(true, false);
            this.grdMain.RefreshDataSource();
        }

        /// <summary>
        /// Toggles the planned state of the focused day cell. It needs a focused column, a row and
        /// a day column. A planned day can always be turned off, but an unplanned day can only be
        /// turned on inside the placement. Turning a day off clears its times and hours.
        /// </summary>
        private void SchakelDag() {
            bool proceed = true;
            DagPlanModel dagplanning = null;
            string colName = "";
            if (this.grvMain.FocusedColumn == null) proceed = false;
            if (proceed) {
                dagplanning = this.grvMain.GetRow(this.grvMain.FocusedRowHandle) as DagPlanModel;
                if (dagplanning == null) proceed = false;
            }
            if (proceed) {
                colName = this.grvMain.FocusedColumn.Name;
                if (IsDagColumn(colName) == false) proceed = false;
            }
            if (proceed) {
                string dagCode = colName.Substring(3, 2);
                DagInfoUzk dagInfo = dagplanning.GetInfo(dagCode);
                bool toggleDag = true;
                if (dagInfo.IsGepland == false) {
                    if (dagInfo.IsBuitenPlaatsing) toggleDag = false;
                }
                if (toggleDag) {
                    dagInfo.IsGepland = (dagInfo.IsGepland == false);
                    dagplanning.ForcePlaatsingChanged();
                    if (dagInfo.IsGepland == false) {
                        dagplanning.SetTijden(dagCode, "");
                        dagplanning.SetUren(dagCode, 0);
                    }
                    // Only the focused row is repainted; other rows were not changed.
                    this.grvMain.RefreshRow(this.grvMain.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Typing times or hours into an unplanned day marks it planned. Only the first keystroke
        /// flips the flag, and grvMain_ShowingEditor already keeps such editing away from days
        /// outside the placement.
        /// </summary>
        private void grvMain_CellValueChanging(object sender, CellValueChangedEventArgs e) {
            if (e.Column.Name.EndsWith("tijden") || e.Column.Name.EndsWith("uren")) {
                string dagCode = e.Column.Name.Substring(3, 2);
                DagPlanModel dagplanning = this.grvMain.GetRow(e.RowHandle) as DagPlanModel;
                DagInfoUzk dagInfo = dagplanning.GetInfo(dagCode);
                if (dagInfo.IsGepland == false) {
                    dagInfo.IsGepland = true;
                    dagplanning.ForcePlaatsingChanged();
                }
            }
        }

        /// <summary>
        /// Day columns toggle the day; the basis column opens the basis editor for the row's
        /// placement. Other columns do nothing.
        /// </summary>
        private async void grdMain_OurChoose(object sender, EventArgs e) {
            bool proceed = true;
            DagPlanModel dagplanning = this.grvMain.GetRow(this.grvMain.FocusedRowHandle) as DagPlanModel;
            if (this.grvMain.FocusedColumn == null) proceed = false;
            if (proceed) {
                if (dagplanning == null) proceed = false;
            }
            if (proceed) {
                string colName = this.grvMain.FocusedColumn.Name;
                if (IsDagColumn(colName)) {
                    SchakelDag();
                }
                else if (this.grvMain.FocusedColumn == this.coldagbasis) {
                    await DagBasisEdit(dagplanning.plaatsing.pl_id, dagplanning.weekstartdat, dagplanning.plaatsing.uzknaam, dagplanning.plaatsing.kl_naam_aanvraag);
                }
            }
        }

        /// <summary>
        /// Opens the basis editor modally for the placement. After a selection the user confirms
        /// whether to apply the basis: in insert mode to all loaded weeks, in edit mode from the
        /// row's week on. Declining leaves the rows as they are.
        /// </summary>
        private async Task DagBasisEdit(int pl_id, DateTime weekStartDat, string uzkNaam, string klantNaam) {
            DagPlanPlaatsingModel plaatsing = this.plaatsingList.Where(m => m.pl_id.Equals(pl_id)).SingleOrDefault();
            if (plaatsing != null) {
                DagBasisInfo dbi = new DagBasisInfo(plaatsing);
                string caption = string.Format(RegelneefStrings.CtrlDagPlanning_DagbasisVan_0_Bij_1, uzkNaam, klantNaam);
                FormDagBasisEdit newForm = new FormDagBasisEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                newForm.IsModal = true;
                newForm.DagBasisInfo = dbi;
                newForm.Text = caption;
                await newForm.Show();
                if (newForm.SelectionIsMade) {
                    if (this.InsertMode) {
                        if (OF.YesNoBox(caption, RegelneefStrings.CtrlDagPlanning_AlleDagenPlannenVolgensDagbasis, true)) {
                            SchrijfDagBasis(plaatsing, DateTime.MinValue);
                            this.grvMain.RefreshRow(this.grvMain.FocusedRowHandle);
                        }
                    }
                    else {
                        if (OF.YesNoBox(caption, RegelneefStrings.CtrlDagPlanning_AlleDagenPlannenVolgensDagbasisVanafDezeWeek, true)) {
                            // In edit mode the row's week start becomes ZetBasisPer, so DoSave and
                            // later refreshes apply the basis only from that week on.
                            SchrijfDagBasis(plaatsing, weekStartDat);
                            this.grvMain.RefreshRow(this.grvMain.FocusedRowHandle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The last hovered row and column and the tooltip built for them; the tooltip is rebuilt
        /// only when the pointer enters another cell, otherwise the cached info is returned.
        /// </summary>
        private int toolTipDagPlanning_lastRowHandle = -1;
        private DevExpress.XtraGrid.Columns.GridColumn toolTipDagPlanning_lastColumn = null;
        private DevExpress.Utils.ToolTipControlInfo toolTipDagPlanningInfo = null;
        /// <summary>
        /// Builds a tooltip only for day cells that are absent or also planned elsewhere; other
        /// cells get none.
        /// </summary>
        private async void toolTipDagPlanning_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e) {
            if (e.Info == null && e.SelectedControl == this.grdMain) {
                DevExpress.XtraGrid.Views.Grid.GridView view = this.grdMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell) {
                    if (this.toolTipDagPlanning_lastRowHandle != info.RowHandle || toolTipDagPlanning_lastColumn != info.Column) {
                        toolTipDagPlanning_lastColumn = info.Column;
                        toolTipDagPlanning_lastRowHandle = info.RowHandle;
                        string colName = info.Column.Name;
                        if (IsDagColumn(colName)) {
                            DagPlanModel dagplanning = this.grvMain.GetRow(info.RowHandle) as DagPlanModel;
                            string dagCode = colName.Substring(3, 2);
                            DagInfoUzk dagInfo = dagplanning.GetInfo(dagCode);
                            if (dagInfo.IsAbsent || dagInfo.IsOokEldersGepland) {
                                DateTime weekStartDat = dagplanning.weekstartdat;
                                // Each day column's Tag holds its day offset as text ("0" for
                                // colma up to "6" for colzo), so colwo, for example, gives week
                                // start plus two days.
                                DateTime curDate = weekStartDat.AddDays(info.Column.Tag.ConvertToInt32());
                                int pl_id = dagplanning.plaatsing.pl_id;
                                int uk_id = dagplanning.plaatsing.pl_uk_id;
                                List<PlanningHelper.DagPlanningEdited> listEdited = new List<PlanningHelper.DagPlanningEdited>();
                                // The other placements of the same worker in the same week are passed
                                // in so the tooltip can show their unsaved times and planned state.
                                foreach (DagPlanModel dp in this.DagPlanningList.Where(m => m.weekstartdat.Equals(weekStartDat) && m.plaatsing.pl_uk_id.Equals(uk_id) && m.plaatsing.Equals(dagplanning.plaatsing) == false)) {
                                    listEdited.Add(new PlanningHelper.DagPlanningEdited() {
                                        pl_id = dp.plaatsing.pl_id,
                                        kl_naam = dp.plaatsing.kl_naam_aanvraag,
                                        pd_tijden = dp.GetTijden(dagCode),
                                        planned = dp.GetInfo(dagCode).IsGepland
                                    });
                                }
                                RegelneefShared.ToolTipInfo toolTipInfo = await PlanningHelper.DagPlanningToolTip2(curDate, dagplanning.plaatsing.uzknaam, dagInfo.IsAbsent, dagInfo.IsOokEldersGepland, uk_id, pl_id, listEdited);
                                // Ties the tooltip to this row and column so the grid shows it for
                                // that cell.
                                toolTipDagPlanningInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(info.RowHandle, info.Column, "Text")), toolTipInfo.Text);
                                toolTipDagPlanningInfo.Title = toolTipInfo.Title;
                            }
                            else {
                                toolTipDagPlanningInfo = null;
                            }
                        }
                        else {
                            toolTipDagPlanningInfo = null;
                        }
                    }
                    e.Info = toolTipDagPlanningInfo;
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds Errors for changed placements, or for all placements when forced. It
        /// gathers the planned days inside the placement over all loaded weeks and checks them
        /// against other placements, absences and unavailable dates. A placement with no such days
        /// ends with empty Errors and no repository calls.
        /// </summary>
        public async Task DoValidate(bool forceValidate) {
            IEnumerable<DagPlanPlaatsingModel> plaatsingListToValidate;
            if (forceValidate == false) plaatsingListToValidate = this.plaatsingList.Where(m => m.PlaatsingChanged);
            else plaatsingListToValidate = this.plaatsingList;
            foreach (DagPlanPlaatsingModel plaatsing in plaatsingListToValidate) {
                plaatsing.Errors.Clear();
                int pl_id = plaatsing.pl_id;
                int uk_id = plaatsing.pl_uk_id;
                List<int> dagenList = new List<int>();
                foreach (DagPlanModel dagplanning in this.dagplanningList.Where(m => m.plaatsing.Equals(plaatsing))) {
                    int dagNr = 0;
                    DateTime weekStartDate = dagplanning.weekstartdat;
                    foreach (string weekDagCode in PlanningHelper.WeekdagCodes) {
                        DateTime curDate = weekStartDate.AddDays(dagNr);
                        DagInfoUzk dag = dagplanning.GetInfo(weekDagCode);
                        // Days are sent as numbers since 1900, the same day id that DoSave writes
                        // to pd_dt_id.
                        if (dag.IsGepland && dag.IsBuitenPlaatsing == false) dagenList.Add(curDate.DaysSince1900());
                        dagNr++;
                    }
                }
                if (dagenList.Count > 0) {
                    List<UzkPlaatsingOverigePlaatsingenModel> plaatsingOverigList = await this.repo.GetOverigePlaatsingenList(dagenList, uk_id, pl_id);
                    Dictionary<int, string> dictPlaatsing = new Dictionary<int, string>();
                    foreach (UzkPlaatsingOverigePlaatsingenModel item in plaatsingOverigList) {
                        int pl_idCurrent = item.pl_id;
                        // Each other placement gets one message: the formatted prefix followed by
                        // its dates as dd-MM each with ", ". TrimEnd then removes the trailing
                        // separator, so two dates end as "…d1, d2".
                        if (dictPlaatsing.ContainsKey(pl_idCurrent) == false) dictPlaatsing.Add(pl_idCurrent, string.Format(RegelneefStrings.CtrlDagPlanning_OokGeplandBij_0_Op+" ", PlanningHelper.PlaatsingOms(item.kl_naam, item.av_oms)));
                        // dt_datum must have a value for every returned item, because .Value is
                        // read without a check.
                        dictPlaatsing[pl_idCurrent] += item.dt_datum.Value.ToString("dd-MM") + ", ";
                    }
                    foreach (KeyValuePair<int, string> pair in dictPlaatsing) {
                        plaatsing.Errors.Add(new DagPlanPlaatsingErrorModel() { ms_msg = pair.Value.TrimEnd(',', ' '), ms_level = 2 } );
                    }
                    List<UzkAbsentSimpleModel> absentList = await AppRoot.Get<IUzkAbsentRepo>().GetUzkAbsentSimpleList(dagenList, uk_id);
                    Dictionary<int, string> dictAbsent = new Dictionary<int, string>();
                    Dictionary<int, string> dictAbsentGeenPlaatsing = new Dictionary<int, string>();
                    foreach (UzkAbsentSimpleModel item in absentList) {
                        int ub_idCurrent = item.ub_id;
                        // Absences flagged at_geenplaatsing go to a separate message set with
                        // level 1; other absences get level 2. grvErrors_RowCellStyle colors level
                        // 1 red and level 2 blue.
                        if (item.at_geenplaatsing) {
                            if (dictAbsentGeenPlaatsing.ContainsKey(ub_idCurrent) == false) dictAbsentGeenPlaatsing.Add(ub_idCurrent, string.Format(RegelneefStrings.CtrlDagPlanning_HeeftAbsentie_0_Op + " ", PlanningHelper.AbsentOms(item.at_oms, item.ub_reden)));
                            dictAbsentGeenPlaatsing[ub_idCurrent] += item.dt_datum.Value.ToString("dd-MM") + ", ";
                        }
                        else {
                            if (dictAbsent.ContainsKey(ub_idCurrent) == false) dictAbsent.Add(ub_idCurrent, string.Format(RegelneefStrings.CtrlDagPlanning_HeeftAbsentie_0_Op + " ", PlanningHelper.AbsentOms(item.at_oms, item.ub_reden)));
                            dictAbsent[ub_idCurrent] += item.dt_datum.Value.ToString("dd-MM") + ", ";
                        }
                    }
                    foreach (KeyValuePair<int, string> pair in dictAbsentGeenPlaatsing) {
                        plaatsing.Errors.Add(new DagPlanPlaatsingErrorModel() { ms_msg = pair.Value.TrimEnd(',', ' '), ms_level = 1 });
                    }
                    foreach (KeyValuePair<int, string> pair in dictAbsent) {
                        plaatsing.Errors.Add(new DagPlanPlaatsingErrorModel() { ms_msg = pair.Value.TrimEnd(',', ' '), ms_level = 2 });
                    }
                    // All unavailable dates of the worker are joined into a single level 2
                    // message.
                    List<DateTime> nietBes = await AppRoot.Get<IUzkRepo>().GetNietBeschikbareDatums(dagenList, uk_id);
                    if (nietBes.Count > 0) {
                        StrBuilder sbNietBesDagenList = new StrBuilder();
                        foreach (DateTime dt in nietBes) sbNietBesDagenList += dt.ToString("dd-MM") + ", ";
                        plaatsing.Errors.Add(new DagPlanPlaatsingErrorModel() { ms_msg = RegelneefStrings.CtrlDagPlanning_IsNietBeschikbaarOp+" " + sbNietBesDagenList.ToString().TrimEnd(',', ' '), ms_level = 2 });
                    }
                }
            }
            // Expanding all rows shows each placement's errors as detail rows under its rows.
            if (this.UseInlineValidation) {
                grdMain.RefreshDataSource();
                grdMain.ExpandAll();
            }
        }

        /// <summary>
        /// Builds three save lists: header records for changed placements, seven day records for
        /// every loaded row of a changed placement, and basis-generated day records after the last
        /// loaded week for placements with ZetBasisPer. The repository is called only when there is
        /// something to save.
        /// </summary>
        public async Task DoSave() {
            List<PlaatsingModel> plaatsingSaveList = new List<PlaatsingModel>();
            List<PlaatsingDatModel> plaatsingDatSaveList = new List<PlaatsingDatModel>();
            foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList.Where(m => m.PlaatsingChanged)) {
                PlaatsingModel model = new PlaatsingModel();
                model.pl_id = plaatsing.pl_id;
                model.pl_uk_id = plaatsing.pl_uk_id;
                // Every basis field and both flags are listed as changed up front, so all of them
                // are written whatever the model reports.
                model.ChangedProperties = new HashSet<string>();
                // The handler only adds property names to ChangedProperties; names already listed
                // are ignored by the set.
                model.PropertyChanged += PropertyChanged;
                model.ChangedProperties.Add("pl_dpbasisma");
                model.ChangedProperties.Add("pl_dpbasisdi");
                model.ChangedProperties.Add("pl_dpbasiswo");
                model.ChangedProperties.Add("pl_dpbasisdo");
                model.ChangedProperties.Add("pl_dpbasisvr");
                model.ChangedProperties.Add("pl_dpbasisza");
                model.ChangedProperties.Add("pl_dpbasiszo");
                model.ChangedProperties.Add("pl_dpbasisma_uren");
                model.ChangedProperties.Add("pl_dpbasisdi_uren");
                model.ChangedProperties.Add("pl_dpbasiswo_uren");
                model.ChangedProperties.Add("pl_dpbasisdo_uren");
                model.ChangedProperties.Add("pl_dpbasisvr_uren");
                model.ChangedProperties.Add("pl_dpbasisza_uren");
                model.ChangedProperties.Add("pl_dpbasiszo_uren");
                model.ChangedProperties.Add("pl_dpbasisma_tijden");
                model.ChangedProperties.Add("pl_dpbasisdi_tijden");
                model.ChangedProperties.Add("pl_dpbasiswo_tijden");
                model.ChangedProperties.Add("pl_dpbasisdo_tijden");
                model.ChangedProperties.Add("pl_dpbasisvr_tijden");
                model.ChangedProperties.Add("pl_dpbasisza_tijden");
                model.ChangedProperties.Add("pl_dpbasiszo_tijden");
                model.ChangedProperties.Add("pl_dpmettijden");
                model.ChangedProperties.Add("pl_dpmeturen");
                model.pl_dpbasisma = plaatsing.pl_DpBasisMa;
                model.pl_dpbasisdi = plaatsing.pl_DpBasisDi;
                model.pl_dpbasiswo = plaatsing.pl_DpBasisWo;
                model.pl_dpbasisdo = plaatsing.pl_DpBasisDo;
                model.pl_dpbasisvr = plaatsing.pl_DpBasisVr;
                model.pl_dpbasisza = plaatsing.pl_DpBasisZa;
                model.pl_dpbasiszo = plaatsing.pl_DpBasisZo;
                model.pl_dpbasisma_uren = plaatsing.pl_DpBasisMa_uren;
                model.pl_dpbasisdi_uren = plaatsing.pl_DpBasisDi_uren;
                model.pl_dpbasiswo_uren = plaatsing.pl_DpBasisWo_uren;
                model.pl_dpbasisdo_uren = plaatsing.pl_DpBasisDo_uren;
                model.pl_dpbasisvr_uren = plaatsing.pl_DpBasisVr_uren;
                model.pl_dpbasisza_uren = plaatsing.pl_DpBasisZa_uren;
                model.pl_dpbasiszo_uren = plaatsing.pl_DpBasisZo_uren;
                model.pl_dpbasisma_tijden = plaatsing.pl_DpBasisMa_tijden;
                model.pl_dpbasisdi_tijden = plaatsing.pl_DpBasisDi_tijden;
                model.pl_dpbasiswo_tijden = plaatsing.pl_DpBasisWo_tijden;
                model.pl_dpbasisdo_tijden = plaatsing.pl_DpBasisDo_tijden;
                model.pl_dpbasisvr_tijden = plaatsing.pl_DpBasisVr_tijden;
                model.pl_dpbasisza_tijden = plaatsing.pl_DpBasisZa_tijden;
                model.pl_dpbasiszo_tijden = plaatsing.pl_DpBasisZo_tijden;
                // The show-times and show-hours flags of every saved placement take the current
                // checkbox states, not the placement's own values.
                model.pl_dpmettijden = this.chbToonTijden.Checked;
                model.pl_dpmeturen = this.chbToonUren.Checked;
                plaatsingSaveList.Add(model);
            }
            // Rows from every loaded week are saved, not only the week shown.
            foreach (DagPlanModel dagplanning in this.dagplanningList.Where(m => m.plaatsing.PlaatsingChanged)) {
                DateTime weekstartdat = dagplanning.weekstartdat;
                int weekstartdat1900 = weekstartdat.DaysSince1900();
                int dagNr = 0;
                foreach (string weekDagCode in PlanningHelper.WeekdagCodes) {
                    DagInfoUzk dagInfo = dagplanning.GetInfo(weekDagCode);
                    PlaatsingDatModel model = new PlaatsingDatModel();
                    plaatsingDatSaveList.Add(model);
                    // The day id is the week start's day number plus the position, e.g. day number
                    // N for Monday gives N+6 for Sunday.
                    model.pd_dt_id = weekstartdat1900 + dagNr;
                    model.pd_pl_id = dagplanning.plaatsing.pl_id;
                    model.pd_tijden = dagplanning.GetTijden(weekDagCode);
                    model.pd_uren = dagplanning.GetUren(weekDagCode);
                    model.pd_code = 1;
                    // Unplanned days are still written, with code 0 and empty times and hours, so
                    // earlier saved values for those days are overwritten.
                    if (dagInfo.IsGepland == false) {
                        model.pd_code = 0;
                        model.pd_tijden = "";
                        model.pd_uren = 0;
                    }
                    dagNr++;
                }
            }
            // This pass is not limited to changed placements; any placement with ZetBasisPer gets
            // day records from the basis.
            foreach (DagPlanPlaatsingModel plaatsing in this.plaatsingList.Where(m => m.ZetBasisPer != null)) {
                int pl_id = plaatsing.pl_id;
                // The latest loaded week of the placement decides where generated days start: its
                // week start plus seven days.
                DagPlanModel dagplanningRecentst = this.dagplanningList.Where(m => m.plaatsing.Equals(plaatsing)).OrderByDescending(m => m.weekstartdat).FirstOrDefault();
                DateTime weekStartDat = dagplanningRecentst.weekstartdat;
                DateTime zetPer = plaatsing.ZetBasisPer.Value;
                DateTime pl_eind = dagplanningRecentst.plaatsing.pl_Eind.SafeDateTime(true);
                // A placement without an end is filled up to the planning horizon from settings.
                if (pl_eind == DateTime.MaxValue) pl_eind = AppClass.Instance.AppSet.se_plannentot;
                DateTime firstDayAfterPlanning = weekStartDat.AddDays(7);
                DagBasisInfo dbi = new DagBasisInfo(plaatsing);
                // Writes one record per day, with both ends inclusive; if the end lies before the
                // first day after the loaded weeks, nothing is added.
                for (DateTime curDate = firstDayAfterPlanning; curDate <= pl_eind; curDate = curDate.AddDays(1)) {
                    bool dagAan = dbi.DagViaDatum(curDate);
                    PlaatsingDatModel model = new PlaatsingDatModel();
                    model.pd_pl_id = pl_id;
                    model.pd_dt_id = curDate.DaysSince1900();
                    model.pd_code = (byte)OF.BoolToBit(dagAan);
                    model.pd_tijden = dbi.TijdenViaDatum(curDate);
                    model.pd_uren = dbi.UrenViaDatum(curDate);
                    plaatsingDatSaveList.Add(model);
                }
            }
            if (plaatsingSaveList.IsNullOrEmpty() == false || plaatsingDatSaveList.IsNullOrEmpty() == false) await this.repo.SaveDagPlanning(plaatsingSaveList, plaatsingDatSaveList);
        }

        /// <summary>
        /// Adds the raised property name to the sender's ChangedProperties when the sender is an
        /// ObservableObject.
        /// </summary>
        private void PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (sender is ObservableObject) (sender as ObservableObject).ChangedProperties.Add(e.PropertyName);
        }

        /// <summary>
        /// Shows zero hours, a start in year 0001 (DateTime.MinValue) and an end in year 9999
        /// (DateTime.MaxValue) as empty cells instead of those values.
        /// </summary>
        private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            if (e.Value != null) {
                if (e.Column.Name.EndsWith("_uren")) {
                    if (Convert.ToDecimal(e.Value) == 0) e.DisplayText = "";
                }
                else if (e.Column == this.colpl_start) {
                    if (e.Value.SafeDateString("yyyy").Equals("0001")) e.DisplayText = "";
                }
                else if (e.Column == this.colpl_eind) {
                    if (e.Value.SafeDateString("yyyy").Equals("9999")) e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Ctrl+C copies only the focused cell's display text, and an empty text leaves the
        /// clipboard untouched; Space toggles the focused day like a choose action.
        /// </summary>
        private void grvMain_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.C) {
                string s = this.grvMain.GetFocusedDisplayText();
                if (StringExtensions.IsNullOrWhiteSpace(s) == false) Clipboard.SetText(s);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space) SchakelDag();
        }

        /// <summary>
        /// Only the column layout changes here; DoSave also writes this checkbox's state as the
        /// placements' show-times flag.
        /// </summary>
        private void chbToonTijden_CheckedChanged(object sender, EventArgs e) {
            this.SetColumns();
        }

        private void chbToonUren_CheckedChanged(object sender, EventArgs e) {
            this.SetColumns();
        }

        /// <summary>
        /// Times and hours cells outside the placement are greyed, and the worker name is bold
        /// while the placement has unsaved changes.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            if (e.Column.Name.EndsWith("tijden") || e.Column.Name.EndsWith("uren")) {
                DagPlanModel dagplanning = this.grvMain.GetRow(e.RowHandle) as DagPlanModel;
                string dagCode = e.Column.Name.Substring(3, 2);
                DagInfoUzk dagInfo = dagplanning.GetInfo(dagCode);
                if (dagInfo.IsBuitenPlaatsing) {
                    e.Appearance.BackColor = Color.Gainsboro;
                }
            }
            else if (e.Column == this.coluzknaamDP) {
                if (e.RowHandle != GridControl.InvalidRowHandle) {
                    DagPlanModel dagplanning = this.grvMain.GetRow(e.RowHandle) as DagPlanModel;
                    if (dagplanning != null && dagplanning.plaatsing.PlaatsingChanged) e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
            }
        }

        /// <summary>
        /// Blocks the editor for times and hours outside the placement, which also keeps
        /// CellValueChanging from planning such a day.
        /// </summary>
        private void grvMain_ShowingEditor(object sender, CancelEventArgs e) {
            if (this.grvMain.FocusedColumn.Name.EndsWith("tijden") || this.grvMain.FocusedColumn.Name.EndsWith("uren")) {
                DagPlanModel dagplanning = this.grvMain.GetRow(this.grvMain.FocusedRowHandle) as DagPlanModel;
                string dagCode = this.grvMain.FocusedColumn.Name.Substring(3, 2);
                DagInfoUzk dagInfo = dagplanning.GetInfo(dagCode);
                if (dagInfo.IsBuitenPlaatsing) {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A null value becomes an empty string first, so the checks below always work on text.
        /// </summary>
        private void grvMain_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            if (e.Value == null) e.Value = "";
            string input = e.Value.ToString();
            if (this.grvMain.FocusedColumn.Name.EndsWith("tijden")) {
                if (input.Length > 0) {
                    // An empty times value is allowed; any other value must be exactly 11
                    // characters without spaces.
                    if (input.Length != 11 || input.Contains(" ")) {
                        e.Valid = false;
                        e.ErrorText = RegelneefStrings.CtrlDagPlanning_TijdenNietCorrect;
                    }
                    if (e.Valid) {
                        // When characters 6–7 are "24", characters 9–10 must be "00"; so an
                        // 11-character value with end hour 24 and any minutes other than 00 is
                        // rejected.
                        if (input.Substring(6, 2) == "24" && input.Substring(9, 2) != "00") {
                            e.Valid = false;
                            e.ErrorText = RegelneefStrings.CtrlDagPlanning_OngeldigeEindtijdMax;
                        }
                    }
                }
            }
            else if (this.grvMain.FocusedColumn.Name.EndsWith("uren")) {
                if (e.Value == null) e.Value = 0;
                decimal input_d = OF.ConvertToDecimal(e.Value);
                // Hours are accepted from 0 to 24 inclusive; a value outside that range sets the
                // matching error text.
                if (input_d < 0) {
                    e.Valid = false;
                    e.ErrorText = RegelneefStrings.CtrlDagPlanning_NegAantalNietToeg;
                }
                if (input_d > 24) {
                    e.Valid = false;
                    e.ErrorText = RegelneefStrings.CtrlDagPlanning_OnjuistAantalUren;
                }
            }
        }

        /// <summary>
        /// Colors each message by level on a white background; levels other than 1 and 2 keep the
        /// default look.
        /// </summary>
        private void grvErrors_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            if (e.RowHandle > -1) { //Herstel error op indicatierecord van subgrid
                DagPlanPlaatsingErrorModel model = (sender as GridView).GetRow(e.RowHandle) as DagPlanPlaatsingErrorModel;
                if (model != null) {
                    switch (model.ms_level) {
                        case 1:
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Red;
                            break;
                        case 2:
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Blue;
                            break;
                    }
                }
            }
        }
        #endregion grvMain

        #region Private methodes
        /// <summary>
        /// Sets ZetBasisPer first, so DoSave extends the basis and later refreshes apply it. It
        /// then copies the basis onto every loaded row of the placement whose week starts on or
        /// after datVanaf. Days outside the placement keep their current values.
        /// </summary>
        private void SchrijfDagBasis(DagPlanPlaatsingModel plaatsing, DateTime datVanaf) {
            plaatsing.ZetBasisPer = datVanaf;
            // In insert mode datVanaf is MinValue, so all loaded weeks of the placement are
            // matched.
            IEnumerable<DagPlanModel> dagplanningList = this.dagplanningList.Where(m => m.plaatsing.Equals(plaatsing) && m.weekstartdat >= datVanaf);
            foreach (DagPlanModel dagplanning in dagplanningList) {
                DateTime weekStartDat = dagplanning.weekstartdat;
                DateTime pl_start = DateTime.MinValue;
                DateTime pl_eind = DateTime.MaxValue;
                // A missing start or end leaves that side unbounded.
                if (dagplanning.plaatsing.pl_Start.HasValue) pl_start = dagplanning.plaatsing.pl_Start.Value;
                if (dagplanning.plaatsing.pl_Eind.HasValue) pl_eind = dagplanning.plaatsing.pl_Eind.Value;
                DagBasisInfo dagBasisInfo = new DagBasisInfo(plaatsing);
                int dagNr = 0;
                foreach (string weekDagCode in PlanningHelper.WeekdagCodes) {
                    DateTime curDate = weekStartDat.AddDays(dagNr);
                    if (curDate >= pl_start && curDate <= pl_eind) {
                        DagInfoUzk dagInfoUzk = dagplanning.GetInfo(weekDagCode);
                        switch (weekDagCode) {
                            case "ma":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisMa;
                                dagplanning.ma_tijden = plaatsing.pl_DpBasisMa_tijden;
                                dagplanning.ma_uren = plaatsing.pl_DpBasisMa_uren;
                                break;
                            case "di":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisDi;
                                dagplanning.di_tijden = plaatsing.pl_DpBasisDi_tijden;
                                dagplanning.di_uren = plaatsing.pl_DpBasisDi_uren;
                                break;
                            case "wo":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisWo;
                                dagplanning.wo_tijden = plaatsing.pl_DpBasisWo_tijden;
                                dagplanning.wo_uren = plaatsing.pl_DpBasisWo_uren;
                                break;
                            case "do":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisDo;
                                dagplanning.do_tijden = plaatsing.pl_DpBasisDo_tijden;
                                dagplanning.do_uren = plaatsing.pl_DpBasisDo_uren;
                                break;
                            case "vr":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisVr;
                                dagplanning.vr_tijden = plaatsing.pl_DpBasisVr_tijden;
                                dagplanning.vr_uren = plaatsing.pl_DpBasisVr_uren;
                                break;
                            case "za":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisZa;
                                dagplanning.za_tijden = plaatsing.pl_DpBasisZa_tijden;
                                dagplanning.za_uren = plaatsing.pl_DpBasisZa_uren;
                                break;
                            case "zo":
                                dagInfoUzk.IsGepland = plaatsing.pl_DpBasisZo;
                                dagplanning.zo_tijden = plaatsing.pl_DpBasisZo_tijden;
                                dagplanning.zo_uren = plaatsing.pl_DpBasisZo_uren;
                                break;
                        }
                    }
                    dagNr++;
                }
            }
        }
        #endregion

        /// <summary>
        /// A new array is built on every access; the order must match WeekdagCodes and the day
        /// bands.
        /// </summary>
        private BandedGridColumn[] DagColumns {
            get { return new BandedGridColumn[] { this.colma, this.coldi, this.colwo, this.coldo, this.colvr, this.colza, this.colzo }; }
        }
        private BandedGridColumn[] TijdenColumns {
            get { return new BandedGridColumn[] { this.colma_tijden, this.coldi_tijden, this.colwo_tijden, this.coldo_tijden, this.colvr_tijden, this.colza_tijden, this.colzo_tijden }; }
        }
        private BandedGridColumn[] UrenColumns {
            get { return new BandedGridColumn[] { this.colma_uren, this.coldi_uren, this.colwo_uren, this.coldo_uren, this.colvr_uren, this.colza_uren, this.colzo_uren }; }
        }

        #region Copy/Paste
        /// <summary>
        /// Acts on the C and V keys over a day column to copy or paste that day; only KeyCode is
        /// tested, so modifier keys are not checked here.
        /// </summary>
        private async void grdMain_KeyDown(object sender, KeyEventArgs e) {
            if (this.grvMain.FocusedColumn != null) {
                if (e.KeyCode == Keys.C) {
                    DagPlanModel model = this.grdMain.GetFocusedObject(this.grvMain) as DagPlanModel;
                    if (model != null) {
                        string colName = this.grvMain.FocusedColumn.Name;
                        if (IsDagColumn(colName)) {
                            string dagCode = colName.Substring(3, 2);
                            CopyDag(dagCode);
                        }
                    }
                }
                if (e.KeyCode == Keys.V) {
                    DagPlanModel model = this.grdMain.GetFocusedObject(this.grvMain) as DagPlanModel;
                    if (model != null) {
                        string colName = this.grvMain.FocusedColumn.Name;
                        if (IsDagColumn(colName)) {
                            string dagCode = colName.Substring(3, 2);
                            await PasteDag(dagCode);
                        }
                    }
                }
            }
        }

        #region Copy
        /// <summary>
        /// None means there is nothing to paste. PasteDag and PasteWeek only act when the type
        /// matches their own kind.
        /// </summary>
        private enum CopyInfoType { Day, Week, None }
        
        /// <summary>
        /// The copied data is kept inside this control, not on the system clipboard, and survives
        /// week navigation, so values from one week can be pasted into another.
        /// </summary>
        private CopyInfo CopyData = new CopyInfo();

        private class CopyInfo {
            public CopyInfoType InfoType { get; set; }
            private List<CopyDetailInfo> list = new List<CopyDetailInfo>();
            public List<CopyDetailInfo> List { get { return this.list; } }

            public CopyInfo() {
                InfoType = CopyInfoType.None;
            }
            public void Clear() {
                this.list.Clear();
                this.InfoType = CopyInfoType.None;
            }
        }
        /// <summary>
        /// dagcode stays null for a day copy and holds the source day for a week copy; the paste
        /// methods match on pl_id, plus dagcode for weeks.
        /// </summary>
        private class CopyDetailInfo {
            public string dagcode { get; set; }
            public int pl_id { get; set; }
            public bool Planned { get; set; }
            public string Tijden { get; set; }
            public decimal Uren { get; set; }
        }

        /// <summary>
        /// Captures the visible rows, which are the current week because of the filter, giving one
        /// entry per placement for the chosen day.
        /// </summary>
        private void CopyDag(string dagCode) {
            this.CopyData.Clear();
            List<DagPlanModel> list = this.grdMain.GetFilteredDataList<DagPlanModel>(this.grvMain);
            foreach (DagPlanModel dagPlan in list) {
                CopyDetailInfo ci = new CopyDetailInfo();
                ci.dagcode = null;
                ci.pl_id = dagPlan.plaatsing.pl_id;
                ci.Planned = dagPlan.GetInfo(dagCode).IsGepland;
                ci.Uren = dagPlan.GetUren(dagCode);
                ci.Tijden = dagPlan.GetTijden(dagCode);
                this.CopyData.List.Add(ci);
            }
            if (this.CopyData.List.IsNullOrEmpty() == false) {
                this.CopyData.InfoType = CopyInfoType.Day;
                OF.TaskbarNotifier(RegelneefStrings.CtrlDagPlanning_DagKopieren, RegelneefStrings.CtrlDagPlanning_DagInGeheugenGeplaatst);
            }
        }

        /// <summary>
        /// Captures all seven days of every visible row and shows the week paste link.
        /// </summary>
        private void CopyWeek() {
            this.CopyData.Clear();
            var list = this.grdMain.GetFilteredDataList<DagPlanModel>(this.grvMain);
            foreach (string dagCode in PlanningHelper.WeekdagCodes) {
                foreach (DagPlanModel dagPlan in list) {
                    CopyDetailInfo ci = new CopyDetailInfo();
                    ci.dagcode = dagCode;
                    ci.pl_id = dagPlan.plaatsing.pl_id;
                    ci.Planned = dagPlan.GetInfo(dagCode).IsGepland;
                    ci.Uren = dagPlan.GetUren(dagCode);
                    ci.Tijden = dagPlan.GetTijden(dagCode);
                    this.CopyData.List.Add(ci);
                }
            }
            if (this.CopyData.List.IsNullOrEmpty() == false) {
                this.CopyData.InfoType = CopyInfoType.Week;
                this.CheckCopyControls();
                OF.TaskbarNotifier(RegelneefStrings.CtrlDagPlanning_WeekKopieren, RegelneefStrings.CtrlDagPlanning_WeekInGeheugenGeplaatst);
            }
        }
        #endregion

        #region Paste
        /// <summary>
        /// Writes the copied day into the target day, which may be a different weekday or week. For
        /// example, copying Monday in one week and pasting on Thursday of another moves each
        /// placement's Monday values to that Thursday. Days outside the placement keep their
        /// values, but the placement is still marked changed.
        /// </summary>
        private async Task PasteDag(string dagCode) {
            if (this.CopyData.InfoType == CopyInfoType.Day) {
                List<DagPlanModel> list = this.grdMain.GetFilteredDataList<DagPlanModel>(this.grvMain);
                foreach (DagPlanModel dagPlan in list) {
                    // At most one entry per pl_id is allowed, which holds for a day copy because
                    // each placement has one row per week.
                    CopyDetailInfo ci = this.CopyData.List.Where(m => m.pl_id.Equals(dagPlan.plaatsing.pl_id)).SingleOrDefault();
                    if (ci != null) {
                        if (dagPlan.GetInfo(dagCode).IsBuitenPlaatsing == false) {
                            dagPlan.GetInfo(dagCode).IsGepland = ci.Planned;
                            dagPlan.SetUren(dagCode, ci.Uren);
                            dagPlan.SetTijden(dagCode, ci.Tijden);
                        }
                        dagPlan.ForcePlaatsingChanged();
                    }
                }
                // The refresh recomputes the flags after the pasted changes.
                await this.DoRefresh();
            }
        }

        /// <summary>
        /// Writes each copied day onto the same weekday of the visible rows whose pl_id matches.
        /// Days outside the placement are left alone, and every visible row is marked changed even
        /// without a matching entry.
        /// </summary>
        private async Task PasteWeek() {
            if (this.CopyData.InfoType == CopyInfoType.Week) {
                List<DagPlanModel> list = this.grdMain.GetFilteredDataList<DagPlanModel>(this.grvMain);
                foreach (DagPlanModel dagPlan in list) {
                    foreach (string dagCode in PlanningHelper.WeekdagCodes) {
                        CopyDetailInfo ci = this.CopyData.List.Where(m => m.pl_id.Equals(dagPlan.plaatsing.pl_id) && m.dagcode.Equals(dagCode)).SingleOrDefault();
                        if (ci != null) {
                            if (dagPlan.GetInfo(dagCode).IsBuitenPlaatsing == false) {
                                dagPlan.GetInfo(dagCode).IsGepland = ci.Planned;
                                dagPlan.SetUren(dagCode, ci.Uren);
                                dagPlan.SetTijden(dagCode, ci.Tijden);
                            }
                        }
                    }
                    dagPlan.ForcePlaatsingChanged();
                }
                await this.DoRefresh();
            }
        }
        #endregion

        /// <summary>
        /// The week paste link is visible only while a week copy is held.
        /// </summary>
        private void CheckCopyControls() {
            this.lnkWeekPaste.Visible = this.CopyData.InfoType.Equals(CopyInfoType.Week);
        }

        private void lnkWeekCopy_LinkClicked(object sender, EventArgs e) {
            CopyWeek();
        }

        private async void lnkWeekPaste_LinkClicked(object sender, EventArgs e) {
            await PasteWeek();
        }

        private void psbHelp_Click(object sender, EventArgs e) {
            OF.ShowHelp("Dagplanner.htm");
        }
        #endregion Copy/Paste

        #region Component Designer generated code
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkRefresh;
        /// <summary>
        /// Supplies StartDate for Fill and raises OurWeekButtonPressed when the week changes.
        /// </summary>
        private WelveVio.CtrlWeek ctrlWeek;
        /// <summary>
        /// Supplies the OurChoose event, GetFocusedObject and GetFilteredDataList used by toggling
        /// and copy/paste.
        /// </summary>
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpl_id;
        /// <summary>
        /// Carries the week filter set by Fill.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colweekstartdat;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coluzknaamDP;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colma;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colma_tijden;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit dagPlanningTijdenEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colma_uren;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit dagPlanningUrenEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldi_tijden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldi_uren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colwo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colwo_tijden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colwo_uren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldo_tijden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldo_uren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colvr;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colvr_tijden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colvr_uren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colza;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colza_tijden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colza_uren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colzo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colzo_tijden;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colzo_uren;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpl_start;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colpl_eind;
        private DevExpress.Utils.ToolTipController toolTipDagPlanning;
        private WelveVio.OurCheckBox chbToonTijden;
        private WelveVio.OurCheckBox chbToonUren;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandUzk;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandma;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBanddi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandwo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBanddo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandvr;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandza;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandzo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPlaatsing;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colkl_naam_aanvraag;
        private DevExpress.XtraGrid.Views.Grid.GridView grvErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colms_msg;
        /// <summary>
        /// Has no field name; its cells are painted entirely by DrawDagBasis.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldagbasis;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkWeekCopy;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkWeekPaste;
        private WelveVio.OurButton psbHelp;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Names (colma…colzo, *_tijden, *_uren, coldagbasis) and the day columns' Tags
        /// "0"–"6" are read by the handlers above, so renaming them or changing the tags breaks day
        /// lookup. The "Errors" level shows validation messages in grvErrors under each main row.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDagPlanning));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.grvErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colms_msg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandUzk = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colpl_id = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colweekstartdat = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coluzknaamDP = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldagbasis = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandma = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colma = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colma_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dagPlanningTijdenEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colma_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dagPlanningUrenEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridBanddi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coldi = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldi_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldi_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandwo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colwo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colwo_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colwo_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBanddo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coldo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldo_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldo_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandvr = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colvr = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colvr_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colvr_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandza = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colza = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colza_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colza_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandzo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colzo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colzo_tijden = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colzo_uren = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPlaatsing = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colkl_naam_aanvraag = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colpl_start = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colpl_eind = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.toolTipDagPlanning = new DevExpress.Utils.ToolTipController(this.components);
            this.lnkRefresh = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lnkWeekCopy = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.lnkWeekPaste = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            this.chbToonTijden = new WelveVio.OurCheckBox();
            this.chbToonUren = new WelveVio.OurCheckBox();
            this.psbHelp = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grvErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dagPlanningTijdenEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dagPlanningUrenEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbToonTijden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbToonUren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // grvErrors
            // 
            this.grvErrors.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.grvErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colms_msg});
            this.grvErrors.GridControl = this.grdMain;
            this.grvErrors.Name = "grvErrors";
            this.grvErrors.OptionsDetail.AllowZoomDetail = false;
            this.grvErrors.OptionsDetail.ShowDetailTabs = false;
            this.grvErrors.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvErrors_RowCellStyle);
            // 
            // colms_msg
            // 
            resources.ApplyResources(this.colms_msg, "colms_msg");
            this.colms_msg.FieldName = "ms_msg";
            this.colms_msg.Name = "colms_msg";
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            gridLevelNode1.LevelTemplate = this.grvErrors;
            gridLevelNode1.RelationName = "Errors";
            this.grdMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dagPlanningUrenEdit,
            this.dagPlanningTijdenEdit});
            this.grdMain.ToolTipController = this.toolTipDagPlanning;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain,
            this.grvErrors});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
            this.grdMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMain_KeyDown);
            // 
            // grvMain
            // 
            this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandUzk,
            this.gridBandma,
            this.gridBanddi,
            this.gridBandwo,
            this.gridBanddo,
            this.gridBandvr,
            this.gridBandza,
            this.gridBandzo,
            this.gridBandPlaatsing});
            this.grvMain.ColumnPanelRowHeight = 35;
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.coldagbasis,
            this.colpl_id,
            this.colweekstartdat,
            this.colma,
            this.coldi,
            this.colwo,
            this.coldo,
            this.colvr,
            this.colza,
            this.colzo,
            this.colpl_start,
            this.colpl_eind,
            this.coluzknaamDP,
            this.colma_tijden,
            this.colma_uren,
            this.coldi_tijden,
            this.coldi_uren,
            this.colwo_tijden,
            this.colwo_uren,
            this.coldo_tijden,
            this.coldo_uren,
            this.colvr_tijden,
            this.colvr_uren,
            this.colza_tijden,
            this.colza_uren,
            this.colzo_tijden,
            this.colzo_uren,
            this.colkl_naam_aanvraag});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvMain.OptionsView.ShowFooter = true;
            this.grvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvMain_CustomDrawCell);
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvMain_ShowingEditor);
            this.grvMain.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvMain_CellValueChanging);
            this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
            this.grvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvMain_KeyDown);
            this.grvMain.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvMain_ValidatingEditor);
            // 
            // gridBandUzk
            // 
            this.gridBandUzk.Columns.Add(this.colpl_id);
            this.gridBandUzk.Columns.Add(this.colweekstartdat);
            this.gridBandUzk.Columns.Add(this.coluzknaamDP);
            this.gridBandUzk.Columns.Add(this.coldagbasis);
            resources.ApplyResources(this.gridBandUzk, "gridBandUzk");
            this.gridBandUzk.VisibleIndex = 0;
            // 
            // colpl_id
            // 
            this.colpl_id.FieldName = "pl_id";
            this.colpl_id.Name = "colpl_id";
            // 
            // colweekstartdat
            // 
            this.colweekstartdat.FieldName = "weekstartdat";
            this.colweekstartdat.Name = "colweekstartdat";
            // 
            // coluzknaamDP
            // 
            resources.ApplyResources(this.coluzknaamDP, "coluzknaamDP");
            this.coluzknaamDP.FieldName = "plaatsing.uzknaam";
            this.coluzknaamDP.Name = "coluzknaamDP";
            this.coluzknaamDP.OptionsColumn.AllowEdit = false;
            this.coluzknaamDP.OptionsFilter.AllowFilter = false;
            // 
            // coldagbasis
            // 
            this.coldagbasis.AppearanceHeader.Options.UseTextOptions = true;
            this.coldagbasis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldagbasis.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.coldagbasis, "coldagbasis");
            this.coldagbasis.Name = "coldagbasis";
            this.coldagbasis.OptionsColumn.AllowEdit = false;
            this.coldagbasis.OptionsFilter.AllowFilter = false;
            // 
            // gridBandma
            // 
            resources.ApplyResources(this.gridBandma, "gridBandma");
            this.gridBandma.Columns.Add(this.colma);
            this.gridBandma.Columns.Add(this.colma_tijden);
            this.gridBandma.Columns.Add(this.colma_uren);
            this.gridBandma.VisibleIndex = 1;
            // 
            // colma
            // 
            this.colma.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colma.AppearanceHeader.Font")));
            this.colma.AppearanceHeader.Options.UseFont = true;
            this.colma.AppearanceHeader.Options.UseTextOptions = true;
            this.colma.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colma.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colma, "colma");
            this.colma.FieldName = "MA";
            this.colma.Name = "colma";
            this.colma.OptionsColumn.AllowEdit = false;
            this.colma.OptionsFilter.AllowFilter = false;
            this.colma.Tag = "0";
            // 
            // colma_tijden
            // 
            this.colma_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colma_tijden.AppearanceCell.Options.UseForeColor = true;
            this.colma_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colma_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colma_tijden, "colma_tijden");
            this.colma_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.colma_tijden.DisplayFormat.FormatString = "f2";
            this.colma_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colma_tijden.FieldName = "ma_tijden";
            this.colma_tijden.Name = "colma_tijden";
            this.colma_tijden.OptionsFilter.AllowFilter = false;
            // 
            // dagPlanningTijdenEdit
            // 
            resources.ApplyResources(this.dagPlanningTijdenEdit, "dagPlanningTijdenEdit");
            this.dagPlanningTijdenEdit.Mask.EditMask = resources.GetString("dagPlanningTijdenEdit.Mask.EditMask");
            this.dagPlanningTijdenEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dagPlanningTijdenEdit.Mask.MaskType")));
            this.dagPlanningTijdenEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("dagPlanningTijdenEdit.Mask.SaveLiteral")));
            this.dagPlanningTijdenEdit.Name = "dagPlanningTijdenEdit";
            // 
            // colma_uren
            // 
            this.colma_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colma_uren.AppearanceCell.Options.UseForeColor = true;
            this.colma_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colma_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colma_uren, "colma_uren");
            this.colma_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.colma_uren.DisplayFormat.FormatString = "f2";
            this.colma_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colma_uren.FieldName = "ma_uren";
            this.colma_uren.Name = "colma_uren";
            this.colma_uren.OptionsFilter.AllowFilter = false;
            // 
            // dagPlanningUrenEdit
            // 
            resources.ApplyResources(this.dagPlanningUrenEdit, "dagPlanningUrenEdit");
            this.dagPlanningUrenEdit.EditFormat.FormatString = "f";
            this.dagPlanningUrenEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.dagPlanningUrenEdit.Mask.EditMask = resources.GetString("dagPlanningUrenEdit.Mask.EditMask");
            this.dagPlanningUrenEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dagPlanningUrenEdit.Mask.MaskType")));
            this.dagPlanningUrenEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dagPlanningUrenEdit.Mask.UseMaskAsDisplayFormat")));
            this.dagPlanningUrenEdit.Name = "dagPlanningUrenEdit";
            // 
            // gridBanddi
            // 
            resources.ApplyResources(this.gridBanddi, "gridBanddi");
            this.gridBanddi.Columns.Add(this.coldi);
            this.gridBanddi.Columns.Add(this.coldi_tijden);
            this.gridBanddi.Columns.Add(this.coldi_uren);
            this.gridBanddi.VisibleIndex = 2;
            // 
            // coldi
            // 
            this.coldi.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("coldi.AppearanceHeader.Font")));
            this.coldi.AppearanceHeader.Options.UseFont = true;
            this.coldi.AppearanceHeader.Options.UseTextOptions = true;
            this.coldi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.coldi, "coldi");
            this.coldi.FieldName = "DI";
            this.coldi.Name = "coldi";
            this.coldi.OptionsColumn.AllowEdit = false;
            this.coldi.OptionsFilter.AllowFilter = false;
            this.coldi.Tag = "1";
            // 
            // coldi_tijden
            // 
            this.coldi_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.coldi_tijden.AppearanceCell.Options.UseForeColor = true;
            this.coldi_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.coldi_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.coldi_tijden, "coldi_tijden");
            this.coldi_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.coldi_tijden.DisplayFormat.FormatString = "f2";
            this.coldi_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldi_tijden.FieldName = "di_tijden";
            this.coldi_tijden.Name = "coldi_tijden";
            this.coldi_tijden.OptionsFilter.AllowFilter = false;
            // 
            // coldi_uren
            // 
            this.coldi_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.coldi_uren.AppearanceCell.Options.UseForeColor = true;
            this.coldi_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.coldi_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.coldi_uren, "coldi_uren");
            this.coldi_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.coldi_uren.DisplayFormat.FormatString = "f2";
            this.coldi_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldi_uren.FieldName = "di_uren";
            this.coldi_uren.Name = "coldi_uren";
            this.coldi_uren.OptionsFilter.AllowFilter = false;
            // 
            // gridBandwo
            // 
            resources.ApplyResources(this.gridBandwo, "gridBandwo");
            this.gridBandwo.Columns.Add(this.colwo);
            this.gridBandwo.Columns.Add(this.colwo_tijden);
            this.gridBandwo.Columns.Add(this.colwo_uren);
            this.gridBandwo.VisibleIndex = 3;
            // 
            // colwo
            // 
            this.colwo.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colwo.AppearanceHeader.Font")));
            this.colwo.AppearanceHeader.Options.UseFont = true;
            this.colwo.AppearanceHeader.Options.UseTextOptions = true;
            this.colwo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colwo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colwo, "colwo");
            this.colwo.FieldName = "WO";
            this.colwo.Name = "colwo";
            this.colwo.OptionsColumn.AllowEdit = false;
            this.colwo.OptionsFilter.AllowFilter = false;
            this.colwo.Tag = "2";
            // 
            // colwo_tijden
            // 
            this.colwo_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colwo_tijden.AppearanceCell.Options.UseForeColor = true;
            this.colwo_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colwo_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colwo_tijden, "colwo_tijden");
            this.colwo_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.colwo_tijden.DisplayFormat.FormatString = "f2";
            this.colwo_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colwo_tijden.FieldName = "wo_tijden";
            this.colwo_tijden.Name = "colwo_tijden";
            this.colwo_tijden.OptionsFilter.AllowFilter = false;
            // 
            // colwo_uren
            // 
            this.colwo_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colwo_uren.AppearanceCell.Options.UseForeColor = true;
            this.colwo_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colwo_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colwo_uren, "colwo_uren");
            this.colwo_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.colwo_uren.DisplayFormat.FormatString = "f2";
            this.colwo_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colwo_uren.FieldName = "wo_uren";
            this.colwo_uren.Name = "colwo_uren";
            this.colwo_uren.OptionsFilter.AllowFilter = false;
            // 
            // gridBanddo
            // 
            resources.ApplyResources(this.gridBanddo, "gridBanddo");
            this.gridBanddo.Columns.Add(this.coldo);
            this.gridBanddo.Columns.Add(this.coldo_tijden);
            this.gridBanddo.Columns.Add(this.coldo_uren);
            this.gridBanddo.VisibleIndex = 4;
            // 
            // coldo
            // 
            this.coldo.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("coldo.AppearanceHeader.Font")));
            this.coldo.AppearanceHeader.Options.UseFont = true;
            this.coldo.AppearanceHeader.Options.UseTextOptions = true;
            this.coldo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.coldo, "coldo");
            this.coldo.FieldName = "DO";
            this.coldo.Name = "coldo";
            this.coldo.OptionsColumn.AllowEdit = false;
            this.coldo.OptionsFilter.AllowFilter = false;
            this.coldo.Tag = "3";
            // 
            // coldo_tijden
            // 
            this.coldo_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.coldo_tijden.AppearanceCell.Options.UseForeColor = true;
            this.coldo_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.coldo_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.coldo_tijden, "coldo_tijden");
            this.coldo_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.coldo_tijden.DisplayFormat.FormatString = "f2";
            this.coldo_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldo_tijden.FieldName = "do_tijden";
            this.coldo_tijden.Name = "coldo_tijden";
            this.coldo_tijden.OptionsFilter.AllowFilter = false;
            // 
            // coldo_uren
            // 
            this.coldo_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.coldo_uren.AppearanceCell.Options.UseForeColor = true;
            this.coldo_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.coldo_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.coldo_uren, "coldo_uren");
            this.coldo_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.coldo_uren.DisplayFormat.FormatString = "f2";
            this.coldo_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldo_uren.FieldName = "do_uren";
            this.coldo_uren.Name = "coldo_uren";
            this.coldo_uren.OptionsFilter.AllowFilter = false;
            // 
            // gridBandvr
            // 
            resources.ApplyResources(this.gridBandvr, "gridBandvr");
            this.gridBandvr.Columns.Add(this.colvr);
            this.gridBandvr.Columns.Add(this.colvr_tijden);
            this.gridBandvr.Columns.Add(this.colvr_uren);
            this.gridBandvr.VisibleIndex = 5;
            // 
            // colvr
            // 
            this.colvr.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colvr.AppearanceHeader.Font")));
            this.colvr.AppearanceHeader.Options.UseFont = true;
            this.colvr.AppearanceHeader.Options.UseTextOptions = true;
            this.colvr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colvr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colvr, "colvr");
            this.colvr.FieldName = "VR";
            this.colvr.Name = "colvr";
            this.colvr.OptionsColumn.AllowEdit = false;
            this.colvr.OptionsFilter.AllowFilter = false;
            this.colvr.Tag = "4";
            // 
            // colvr_tijden
            // 
            this.colvr_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colvr_tijden.AppearanceCell.Options.UseForeColor = true;
            this.colvr_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colvr_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colvr_tijden, "colvr_tijden");
            this.colvr_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.colvr_tijden.DisplayFormat.FormatString = "f2";
            this.colvr_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvr_tijden.FieldName = "vr_tijden";
            this.colvr_tijden.Name = "colvr_tijden";
            this.colvr_tijden.OptionsFilter.AllowFilter = false;
            // 
            // colvr_uren
            // 
            this.colvr_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colvr_uren.AppearanceCell.Options.UseForeColor = true;
            this.colvr_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colvr_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colvr_uren, "colvr_uren");
            this.colvr_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.colvr_uren.DisplayFormat.FormatString = "f2";
            this.colvr_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvr_uren.FieldName = "vr_uren";
            this.colvr_uren.Name = "colvr_uren";
            this.colvr_uren.OptionsFilter.AllowFilter = false;
            // 
            // gridBandza
            // 
            resources.ApplyResources(this.gridBandza, "gridBandza");
            this.gridBandza.Columns.Add(this.colza);
            this.gridBandza.Columns.Add(this.colza_tijden);
            this.gridBandza.Columns.Add(this.colza_uren);
            this.gridBandza.VisibleIndex = 6;
            // 
            // colza
            // 
            this.colza.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colza.AppearanceHeader.Font")));
            this.colza.AppearanceHeader.Options.UseFont = true;
            this.colza.AppearanceHeader.Options.UseTextOptions = true;
            this.colza.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colza.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colza, "colza");
            this.colza.FieldName = "ZA";
            this.colza.Name = "colza";
            this.colza.OptionsColumn.AllowEdit = false;
            this.colza.OptionsFilter.AllowFilter = false;
            this.colza.Tag = "5";
            // 
            // colza_tijden
            // 
            this.colza_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colza_tijden.AppearanceCell.Options.UseForeColor = true;
            this.colza_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colza_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colza_tijden, "colza_tijden");
            this.colza_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.colza_tijden.DisplayFormat.FormatString = "f2";
            this.colza_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colza_tijden.FieldName = "za_tijden";
            this.colza_tijden.Name = "colza_tijden";
            this.colza_tijden.OptionsFilter.AllowFilter = false;
            // 
            // colza_uren
            // 
            this.colza_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colza_uren.AppearanceCell.Options.UseForeColor = true;
            this.colza_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colza_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colza_uren, "colza_uren");
            this.colza_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.colza_uren.DisplayFormat.FormatString = "f2";
            this.colza_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colza_uren.FieldName = "za_uren";
            this.colza_uren.Name = "colza_uren";
            this.colza_uren.OptionsFilter.AllowFilter = false;
            // 
            // gridBandzo
            // 
            resources.ApplyResources(this.gridBandzo, "gridBandzo");
            this.gridBandzo.Columns.Add(this.colzo);
            this.gridBandzo.Columns.Add(this.colzo_tijden);
            this.gridBandzo.Columns.Add(this.colzo_uren);
            this.gridBandzo.VisibleIndex = 7;
            // 
            // colzo
            // 
            this.colzo.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colzo.AppearanceHeader.Font")));
            this.colzo.AppearanceHeader.Options.UseFont = true;
            this.colzo.AppearanceHeader.Options.UseTextOptions = true;
            this.colzo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colzo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colzo, "colzo");
            this.colzo.FieldName = "ZO";
            this.colzo.Name = "colzo";
            this.colzo.OptionsColumn.AllowEdit = false;
            this.colzo.OptionsFilter.AllowFilter = false;
            this.colzo.Tag = "6";
            // 
            // colzo_tijden
            // 
            this.colzo_tijden.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colzo_tijden.AppearanceCell.Options.UseForeColor = true;
            this.colzo_tijden.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colzo_tijden.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colzo_tijden, "colzo_tijden");
            this.colzo_tijden.ColumnEdit = this.dagPlanningTijdenEdit;
            this.colzo_tijden.DisplayFormat.FormatString = "f2";
            this.colzo_tijden.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colzo_tijden.FieldName = "zo_tijden";
            this.colzo_tijden.Name = "colzo_tijden";
            this.colzo_tijden.OptionsFilter.AllowFilter = false;
            // 
            // colzo_uren
            // 
            this.colzo_uren.AppearanceCell.ForeColor = System.Drawing.Color.Gray;
            this.colzo_uren.AppearanceCell.Options.UseForeColor = true;
            this.colzo_uren.AppearanceHeader.ForeColor = System.Drawing.Color.Gray;
            this.colzo_uren.AppearanceHeader.Options.UseForeColor = true;
            resources.ApplyResources(this.colzo_uren, "colzo_uren");
            this.colzo_uren.ColumnEdit = this.dagPlanningUrenEdit;
            this.colzo_uren.DisplayFormat.FormatString = "f2";
            this.colzo_uren.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colzo_uren.FieldName = "zo_uren";
            this.colzo_uren.Name = "colzo_uren";
            this.colzo_uren.OptionsFilter.AllowFilter = false;
            // 
            // gridBandPlaatsing
            // 
            resources.ApplyResources(this.gridBandPlaatsing, "gridBandPlaatsing");
            this.gridBandPlaatsing.Columns.Add(this.colkl_naam_aanvraag);
            this.gridBandPlaatsing.Columns.Add(this.colpl_start);
            this.gridBandPlaatsing.Columns.Add(this.colpl_eind);
            this.gridBandPlaatsing.VisibleIndex = 8;
            // 
            // colkl_naam_aanvraag
            // 
            resources.ApplyResources(this.colkl_naam_aanvraag, "colkl_naam_aanvraag");
            this.colkl_naam_aanvraag.FieldName = "plaatsing.kl_naam_aanvraag";
            this.colkl_naam_aanvraag.Name = "colkl_naam_aanvraag";
            this.colkl_naam_aanvraag.OptionsColumn.AllowEdit = false;
            this.colkl_naam_aanvraag.OptionsFilter.AllowFilter = false;
            // 
            // colpl_start
            // 
            this.colpl_start.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_start.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colpl_start, "colpl_start");
            this.colpl_start.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_start.FieldName = "plaatsing.pl_Start";
            this.colpl_start.Name = "colpl_start";
            this.colpl_start.OptionsColumn.AllowEdit = false;
            this.colpl_start.OptionsFilter.AllowFilter = false;
            // 
            // colpl_eind
            // 
            this.colpl_eind.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_eind.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colpl_eind, "colpl_eind");
            this.colpl_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_eind.FieldName = "plaatsing.pl_Eind";
            this.colpl_eind.Name = "colpl_eind";
            this.colpl_eind.OptionsColumn.AllowEdit = false;
            this.colpl_eind.OptionsFilter.AllowFilter = false;
            // 
            // toolTipDagPlanning
            // 
            this.toolTipDagPlanning.AllowHtmlText = true;
            this.toolTipDagPlanning.Appearance.Options.UseFont = true;
            this.toolTipDagPlanning.AppearanceTitle.Font = ((System.Drawing.Font)(resources.GetObject("toolTipDagPlanning.AppearanceTitle.Font")));
            this.toolTipDagPlanning.AppearanceTitle.Options.UseFont = true;
            this.toolTipDagPlanning.AutoPopDelay = 10000;
            this.toolTipDagPlanning.InitialDelay = 10;
            this.toolTipDagPlanning.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipDagPlanning_GetActiveObjectInfo);
            // 
            // lnkRefresh
            // 
            resources.ApplyResources(this.lnkRefresh, "lnkRefresh");
            this.lnkRefresh.Name = "lnkRefresh";
            this.lnkRefresh.TabStop = true;
            this.lnkRefresh.Click += new System.EventHandler(this.lnkRefresh_LinkClicked);
            // 
            // lnkWeekCopy
            // 
            resources.ApplyResources(this.lnkWeekCopy, "lnkWeekCopy");
            this.lnkWeekCopy.Name = "lnkWeekCopy";
            this.lnkWeekCopy.TabStop = true;
            this.lnkWeekCopy.Click += new System.EventHandler(this.lnkWeekCopy_LinkClicked);
            // 
            // lnkWeekPaste
            // 
            resources.ApplyResources(this.lnkWeekPaste, "lnkWeekPaste");
            this.lnkWeekPaste.Name = "lnkWeekPaste";
            this.lnkWeekPaste.TabStop = true;
            this.lnkWeekPaste.Click += new System.EventHandler(this.lnkWeekPaste_LinkClicked);
            // 
            // ctrlWeek
            // 
            this.ctrlWeek.DateColorString = "";
            resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
            this.ctrlWeek.Name = "ctrlWeek";
            this.ctrlWeek.WeekViaDateVisible = true;
            this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
            // 
            // chbToonTijden
            // 
            this.chbToonTijden.BindByName = true;
            resources.ApplyResources(this.chbToonTijden, "chbToonTijden");
            this.chbToonTijden.Name = "chbToonTijden";
            this.chbToonTijden.Properties.Caption = resources.GetString("chbToonTijden.Properties.Caption");
            this.chbToonTijden.CheckedChanged += new System.EventHandler(this.chbToonTijden_CheckedChanged);
            // 
            // chbToonUren
            // 
            this.chbToonUren.BindByName = true;
            resources.ApplyResources(this.chbToonUren, "chbToonUren");
            this.chbToonUren.Name = "chbToonUren";
            this.chbToonUren.Properties.Caption = resources.GetString("chbToonUren.Properties.Caption");
            this.chbToonUren.CheckedChanged += new System.EventHandler(this.chbToonUren_CheckedChanged);
            // 
            // psbHelp
            // 
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // CtrlDagPlanning
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.psbHelp);
            this.Controls.Add(this.lnkWeekPaste);
            this.Controls.Add(this.lnkWeekCopy);
            this.Controls.Add(this.chbToonUren);
            this.Controls.Add(this.chbToonTijden);
            this.Controls.Add(this.lnkRefresh);
            this.Controls.Add(this.ctrlWeek);
            this.Controls.Add(this.grdMain);
            this.Name = "CtrlDagPlanning";
            this.Load += new System.EventHandler(this.CtrlWeekPlanlijst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grvErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dagPlanningTijdenEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dagPlanningUrenEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbToonTijden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbToonUren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
