/*
 * Handles the planning board's per-day edits across two grids. In the main grid, Ctrl or Alt with
 * Up or Down changes a request's needed count for the focused day, saves it and refreshes that
 * day's summary. The placement grid paints its day-info cells with markers, and SchakelDag toggles
 * a placement's planned state for focusedDate, saves it and reverts it if the save fails.
 * SchakelDag then recounts planned rows in plaatsingList and writes that count into the focused
 * main-grid row. The remaining handlers hand the placement grid and view to PlanlijstActions or
 * reload the placement list.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using SoltaZa;
using WelveVio;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {
        /// <summary>
        /// Hands the placement grid and its view to PlanlijstActions, which works on the placement
        /// rows there.
        /// </summary>
        private async void mniUzkKlantOpmerkInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkKlantOpmerkInsert(grdPlaatsing, grvPlaatsing);
        }

        private async void psbEmail_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.Emailuzk(grdPlaatsing, grvPlaatsing);
        }

        /// <summary>
        /// Each proceed check stops the edit silently unless a day column of a PlanbordUzkModel row
        /// is focused. The key is marked handled only when a notification is shown or an edit
        /// happens, so in other cases the grid still processes the arrow key.
        /// </summary>
        private async void grvMain_KeyDown(object sender, KeyEventArgs e)
        {
            bool proceed = true;
            PlanbordUzkModel model = null;
            string colName = "";
            string caption = RegelneefStrings.FormPlanbordUzk_WijzigenGevraagdAantalPerDag;

            // We are filtering for arrow key + Control or arrow key + Alt
            if ((e.Control || e.Alt) && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                if (grvMain.FocusedColumn == null)
                    proceed = false;
                if (proceed)
                {
                    model = grvMain.GetRow(grvMain.FocusedRowHandle) as PlanbordUzkModel;
                    if (model == null)
                        proceed = false;
                }
                if (proceed)
                {
                    colName = grvMain.FocusedColumn.Name;
                    if (!colName.StartsWith(ColDagPrefix))
                        proceed= false;
                }

                if (proceed)
                {
                    // A row whose av_id exceeds 1000000 only gets a taskbar notification, and the
                    // key is consumed so nothing is edited.
                    if (model.av_id > 1000000)
                    {
                        OF.TaskbarNotifier(caption, RegelneefStrings.FormPlanbordUzk_DitRecordIsGeenAanvraag);
                        proceed = false;
                        e.Handled = true;
                    }
                }
                if (proceed)
                {
                    // Requests without av_aantalperdag set get an info box instead of an edit, and
                    // the key is consumed as well.
                    if (!model.av_aantalperdag)
                    {
                        OF.InfoBox(caption, RegelneefStrings.FormPlanbordUzk_AanvraagNietPerDagIngesteld);
                        proceed = false;
                        e.Handled = true;
                    }
                }
                if (proceed)
                {
                    e.Handled = true;
                    // Builds the model property name from the column name, for example "colDag3"
                    // becomes "coldag3", then "dag3", then "dag3info". Replace removes every "col"
                    // in the lowered name, not just the leading one.
                    string dagInfoName = colName.ToLower().Replace("col", "") + "info";
                    DagInfoPlanbordUzk dagInfo = new DagInfoPlanbordUzk(model.GetPropValue<string>(dagInfoName));
                    bool changed = true;
                    if (e.KeyCode == Keys.Up)
                    {
                        dagInfo.AantalNodig += 1;
                    }
                    else if (e.KeyCode == Keys.Down)
                    {
                        // Down at zero keeps the count at zero and clears changed. The unchanged
                        // value is still written back and the cell refreshed, but nothing is
                        // saved.
                        if (dagInfo.AantalNodig > 0)
                            dagInfo.AantalNodig -= 1;
                        else
                            changed = false;   
                    }
                    model.SetPropValue(dagInfoName, dagInfo.ValueString);
                    grvMain.RefreshRowCell(grvMain.FocusedRowHandle, grvMain.FocusedColumn);

                    if (changed)
                    {
                        // The day column's Tag must hold that column's DateTime. The cast throws
                        // if it holds anything else.
                        DateTime date = (DateTime)grvMain.FocusedColumn.Tag;
                        // Save changes into table Aanvraag_dat
                        List<AanvraagDatModel> list = new List<AanvraagDatModel>();
                        // One record is sent per key press, keyed by av_id and the date converted
                        // with DaysSince1900, carrying the new needed count.
                        list.Add(new AanvraagDatModel
                        {
                            ad_id = -1,
                            ad_av_id = model.av_id,
                            ad_dt_id = date.DaysSince1900(),
                            ad_nodig = dagInfo.AantalNodig
                        });
                        await aanvraagRepo.SaveAanvraagDatList(list);

                        // Recomputes the summary for the edited day only after the save has been
                        // awaited.
                        UpdateSummaryDay(GetDagnrFromDagColumnName(colName));
                    }

                }

            }
        }

        /// <summary>
        /// Only the coldagInfo column is drawn here; other columns keep default drawing because
        /// Handled stays false. Any exception is swallowed, and if it happens before Handled is
        /// set, the grid falls back to default drawing for that cell.
        /// </summary>
        private void grvPlaatsing_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = grvPlaatsing;
            if (!e.Column.Name.Equals("coldagInfo") )
            e.Handled = false;
            else
                try
                {
                    dynamic plaatsingModel = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                    if (plaatsingModel != null)
                    {
                        // The row is read through dynamic, so its dagInfo property is resolved by
                        // name at run time.
                        var dagInfo = new DagInfoUzk((string)plaatsingModel.dagInfo);
                        // Planned cells get a light blue background with a centered "P", and
                        // unplanned cells get white. The outside-placement background and the two
                        // corner markers are drawn afterwards, in that order.
                        if (dagInfo.IsGepland)
                        {
                            CellDrawHelper.DrawCellBackGround(e, System.Drawing.Brushes.LightBlue);
                            // The text rectangle is shifted 2 pixels down and narrowed by 1 pixel
                            // within the cell bounds.
                            Rectangle r = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y + 2), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                            StringFormat s = new StringFormat();
                            s.Alignment = StringAlignment.Center;
                            e.Appearance.DrawString(e.Cache, "P", r, s);
                        }
                        else
                            CellDrawHelper.DrawCellBackGround(e, System.Drawing.Brushes.White);
                        if (dagInfo.IsBuitenPlaatsing)
                            CellDrawHelper.DrawCellBackGround(e, System.Drawing.Brushes.Gainsboro);
                        if (dagInfo.IsOokEldersGepland)
                            CellDrawHelper.DrawCellCorner(e, RectangleCorners.TopLeft, System.Drawing.Brushes.Orange, 8);
                        if (dagInfo.IsAbsent)
                            CellDrawHelper.DrawCellCorner(e, RectangleCorners.BottomRight, System.Drawing.Brushes.Red, 8);

                        e.Handled = true;
                    }
                }
                catch (Exception)
                {

                }
        }

        /// <summary>
        /// Reloads the placement list whenever the include-unplanned checkbox changes.
        /// </summary>
        private async void chbInclOngepland_CheckedChanged(object sender, EventArgs e)
        {
            await RefreshPlaatsing();
        }

        /// <summary>
        /// Toggles the planned state of the focused placement row for focusedDate. It requires a
        /// focused row in the placement grid and the coldagInfo column to be focused.
        /// </summary>
        private async Task SchakelDag()
        {                
            bool proceed = true;
            dynamic plaatsingModel = null;

            //                       Prelims                        
            if (grvPlaatsing.FocusedColumn == null)
                proceed = false;
            if (proceed)
            {
                plaatsingModel = grvPlaatsing.GetRow(grvPlaatsing.FocusedRowHandle);
                if (plaatsingModel == null)
                    proceed = false;
            }
            if (proceed)
            {
                if (grvPlaatsing.FocusedColumn != coldagInfo)
                    proceed = false;    
            }

            //               Test validation rule
            if (proceed)  
            {
                var date = focusedDate;
                var planbordUzkModel = grdMain.GetFocusedObject((GridView)grvMain) as PlanbordUzkModel;
                var dagInfo = new DagInfoUzk((string)plaatsingModel.dagInfo);
                bool doAllow = true;

                // An unplanned day that lies outside the placement cannot be switched on. A
                // planned day can always be switched off.
                if (!dagInfo.IsGepland)
                {
                    if (dagInfo.IsBuitenPlaatsing)
                        doAllow = false;
                }

                if (doAllow)
                {
                    bool isUpdated = false;
                    // The row and cell are updated before the database call. They are switched
                    // back below if no record is found for the day or the update returns false.
                    dagInfo.IsGepland = !dagInfo.IsGepland;
                    plaatsingModel.dagInfo = dagInfo.ValueString;
                    grvPlaatsing.RefreshRowCell(this.grvPlaatsing.FocusedRowHandle, this.grvPlaatsing.FocusedColumn);
                    var plaatsingDat = await repo.GetPlaatsingDatItem((int)plaatsingModel.pl_id, date.DaysSince1900());
                    if (plaatsingDat != null)
                    {
                        plaatsingDat.pd_code = (byte)OF.BoolToBit(dagInfo.IsGepland);
                        // Marks pd_code as the only changed property unless times and hours are
                        // cleared below.
                        plaatsingDat.ChangedProperties = new HashSet<string> { nameof(plaatsingDat.pd_code) };
                        // Switching a day off also clears its times and hours, both in the stored
                        // record and in the grid row, when either one holds a value.
                        if (!dagInfo.IsGepland && (plaatsingDat.pd_tijden.IsNotNullOrWhiteSpace() || plaatsingDat.pd_uren > 0))
                        {
                            plaatsingDat.pd_tijden = string.Empty;
                            plaatsingDat.pd_uren = 0;
                            plaatsingDat.ChangedProperties.Add(nameof(plaatsingDat.pd_tijden));
                            plaatsingDat.ChangedProperties.Add(nameof(plaatsingDat.pd_uren));
                            plaatsingModel.pd_tijden = string.Empty;
                            plaatsingModel.pd_uren = 0;
                            grvPlaatsing.RefreshRow(this.grvPlaatsing.FocusedRowHandle);
                        }
                        isUpdated = await repo.UpdatePlaatsingDat(plaatsingDat);
                    }
                    // isUpdated stays false when GetPlaatsingDatItem returns null, so a day
                    // without a stored record is always reverted.
                    if (!isUpdated)
                    {
                        // Undo changes
                        dagInfo.IsGepland = !dagInfo.IsGepland;
                        plaatsingModel.dagInfo = dagInfo.ValueString;
                        grvPlaatsing.RefreshRow(this.grvPlaatsing.FocusedRowHandle);
                    }

                    // Compare with earlier calculated PlanbordUzkModel.DagInfo row and update PlanbordUzkModel
                    int plannedCount = 0;
                    // The count runs after any undo, so it reflects the final state of the rows in
                    // plaatsingList. It runs even when nothing was saved.
                    foreach (dynamic plModel in plaatsingList)
                    {
                        var dInfo = new DagInfoUzk((string)plModel.dagInfo);
                        if (dInfo.IsGepland)
                            plannedCount++;
                    }
                    if (planbordUzkModel != null)
                    {
                        // dagNr is used as 1-based: a dagNr of 3 reads DagInfoNames[2]. A value of
                        // -1 skips the main-row update entirely.
                        var dagNr = PlanningHelper.DagNummer(date, ctrlWeek.StartDate);
                        if (dagNr > -1)
                        {
                            var dagInfoMainName = PlanningHelper.DagInfoNames[dagNr - 1];
                            // Only AantalGeplaatst is replaced with the recount. The other parts
                            // of the main row's day info are re-serialized from the parsed value.
                            DagInfoPlanbordUzk dagInfoMain = new DagInfoPlanbordUzk((string)planbordUzkModel.GetPropValue(dagInfoMainName));
                            dagInfoMain.AantalGeplaatst = plannedCount;
                            planbordUzkModel.SetPropValue(dagInfoMainName, dagInfoMain.ValueString);
                            grvMain.RefreshRow(grvMain.FocusedRowHandle);
                            UpdateSummaryDay(dagNr);
                        }
                    }
                }
            }
        }

        private async void psbDagPlanner_Click(object sender, EventArgs e)
        {
            // Runs day planning for focusedDate on the placement rows. It then clicks the search
            // button so its handler reloads the data.
            await PlanlijstActions.DagPlanning(grdPlaatsing, grvPlaatsing, focusedDate, false);
            psbSearch.PerformClick();
        }

        private void mniUzkEditMulti_Click(object sender, EventArgs e)
        {
            // Passes the placement grid and view to the multi-row edit action.
            PlanlijstActions.UzkEditMulti(grdPlaatsing, grvPlaatsing);
        }
    }
}
