/*
 * Drives a planning board form with a main banded grid and a placement grid. Button, grid and
 * week-control events reload data, or rebuild columns and then reload. The main grid has fixed
 * customer columns built from a report field list, plus three weeks of day columns. Each day
 * column is found by ColDagPrefix, with a two-digit day number at name positions 6–7 and its date
 * in Tag. Focusing a day cell loads placements for that row and date through RefreshPlaatsing.
 * That fills the shared focusedDate, latestPlanlijstCriteria and plaatsingList, which the
 * placement actions and document button then use.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Flurl.Http;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {
        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Captions and Tags have to be set before day cells are drawn, because
        /// grvMain_CustomDrawCell casts each day column's Tag to DateTime.
        /// </summary>
        private void SetColumnCaptions()
        {
            var weekStart = ctrlWeek.StartDate;
            foreach (BandedGridColumn col in bandWeek1.Columns)
                SetColumnCaption(weekStart, col);
            foreach (BandedGridColumn col in bandWeek2.Columns)
                SetColumnCaption(weekStart, col);
            foreach (BandedGridColumn col in bandWeek3.Columns)
                SetColumnCaption(weekStart, col);
            int weekNr = ctrlWeek.WeekNr;
            string format = "Week <b>{0}</b>  {1}";
            // The first week number comes from ctrlWeek, and the next two are computed from the
            // start date plus 7 and 14 days. For example, a start of 06-01 gives bands dated
            // 06-01, 13-01 and 20-01.
            bandWeek1.Caption = string.Format(format, weekNr, weekStart.ToString("dd-MM-yyyy"));
            bandWeek2.Caption = string.Format(format, weekStart.AddDays(7).GetWeekNumber(), weekStart.AddDays(7).ToString("dd-MM-yyyy"));
            bandWeek3.Caption = string.Format(format, weekStart.AddDays(14).GetWeekNumber(), weekStart.AddDays(14).ToString("dd-MM-yyyy"));
        }

        private void SetColumnCaption(DateTime baseDate, BandedGridColumn col)
        {
            // Characters 6 and 7 of the column name hold the day number. "01" gives baseDate
            // itself, and "15" gives baseDate plus 14 days, the Monday of week three if the start
            // is a Monday.
            int dagnr = col.Name.Substring(6, 2).ConvertToInt32();

            var colDate = baseDate.AddDays(dagnr - 1);
            string WEEK_CAPTION = "<size=6>{0}</size><br><b>{1}</b>";
            // Only the column dated today gets a red caption. The comparison is against the date
            // part of the current time.
            if (colDate == DateTime.Now.Date)
                WEEK_CAPTION = "<color=red><size=6>{0}</size><br><b>{1}</b></color>";
            // The caption is a small "dd-MM" line over the bold first two letters of the culture's
            // short day name in upper case.
            col.Caption = string.Format(WEEK_CAPTION, colDate.ToString("dd-MM"), colDate.ToString("ddd").Substring(0, 2).ToUpper());
            col.Tag = colDate;
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private void CreateColumns()
        {
            int colVisibleIndex = 0;
            int totalWidth = 0;
            foreach (RepFieldModel field in rep.RepFieldList)
            {
                var col = rep.RepBandedGridColumn(field);
                // Fields are placed left to right in the order of RepFieldList.
                col.VisibleIndex = colVisibleIndex++;
                var fldwidth = col.Width;
                // Pinning min and max to the field width keeps every column at that exact width
                // while the band is sized to the summed total.
                col.MinWidth = fldwidth;
                col.MaxWidth = fldwidth;
                bandKlant.Columns.Add(col);
                totalWidth += fldwidth;
            }
            // With no fields, or only zero-width fields, the customer band keeps its current
            // width.
            if (totalWidth > 0)
                bandKlant.Resize(totalWidth);
            foreach (BandedGridColumn col in bandKlant.Columns)
            {
                // After the band is sized, MinWidth is reset to -1 on every customer column.
                col.MinWidth = -1;
                col.MinWidth = -1;
            }
            // The band holding the weeks is set to a fixed width. grvMain_BandWidthChanged then
            // spreads each week band's width over its columns.
            bandWeken.Resize(675);
        }
        private void CreateColumnsPlaatsing()
        {
            // The custom sort column names are assigned only when none are set yet, so rebuilding
            // the columns keeps an existing list.
            if (grdPlaatsing.CustomSortColumnNames == null)
                grdPlaatsing.CustomSortColumnNames = PlanningHelper.CustomSortColumnNames;
            int colVisibleIndex = 0;

            foreach (RepFieldModel field in repPlaatsing.RepFieldList)
            {
                var col = rep.RepGridColumn(field);
                col.VisibleIndex = colVisibleIndex++;
                // Each column keeps its RepFieldModel in Tag.
                col.Tag = field;
                grvPlaatsing.Columns.Add(col);
                // Columns whose field name is in the custom sort list get custom sorting. All
                // others keep the grid's default sort mode.
                if (grdPlaatsing.CustomSortColumnNames.Contains(col.FieldName))
                    col.SortMode = ColumnSortMode.Custom;
            }
        }

        private async void grdMain_OurChoose(object sender, EventArgs e)
        {
            var mdl = grdMain.GetFocusedObject(grvMain) as PlanbordUzkModel;
            if (mdl != null)
            {
                // Rows with av_id below 1000000 open the request editor through its button. Larger
                // ids open the customer editor for kl_id instead.
                if (mdl.av_id < 1000000)
                    psbAanvraagEditMain.PerformClick();
                else
                    await FormKlantEdit.StartForm(mdl.kl_id, CurrentScreen);
            }
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            // The old customer columns are removed before CreateColumns adds the new report's
            // fields, so columns are not duplicated.
            bandKlant.Columns.Clear();
            CreateColumns();
            await GetData();
            // Lets pending window messages run once the reload has finished.
            Application.DoEvents();
        }

        private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
        {
            SetColumnCaptions();
            await GetData();
        }
        private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // In day columns a value of "0" is shown as an empty cell. Only nonzero counts are
            // visible.
            if (e.Column.Name.StartsWith(ColDagPrefix))
            {
                if (Convert.ToString(e.Value) == "0")
                    e.DisplayText = "";
            }
            else if (e.Column.FieldName == "av_id")
            {
                // av_id values above 1000000 are shown blank. The cast assumes the value is boxed
                // as Int32.
                if ((Int32)e.Value > 1000000)
                    e.DisplayText = "";
            }
        }

        private int GetDagnrFromDagColumnName(string colName)
        {
            return colName.Substring(6, 2).ConvertToInt32();
        }

        private async Task RefreshPlaatsing()
        {
            // The placement grid is cleared unless the focused column is a day column and the
            // focused row is a PlanbordUzkModel.
            bool doClear = true;
            if (grvMain.FocusedColumn != null)
            {
                string colName = grvMain.FocusedColumn.Name;
                if (colName.StartsWith(ColDagPrefix))
                {
                    var mdl = grvMain.GetRow(grvMain.FocusedRowHandle) as PlanbordUzkModel;
                    if (mdl != null)
                    {
                        // The same name-to-day mapping as SetColumnCaption is used here. Day 9
                        // gives the start date plus 8 days, and that becomes focusedDate for the
                        // later document action.
                        int dagNr = colName.Substring(6, 2).ConvertToInt32();
                        DateTime colDatum = ctrlWeek.StartDate.AddDays(dagNr - 1);
                        focusedDate = colDatum;
                        grpUzk.Text = string.Format(RegelneefStrings.FormPlanbordUzk_UzkBij_0_Op_1_, mdl.kl_naam.Trim(), colDatum.ToString("dd-MM-yyyy"));
                        if (mdl.isaanvraag == 1) // aanvraag
                        {
                            // For request rows (isaanvraag 1) the request description is added to
                            // the group caption.
                            grpUzk.Text += $", {mdl.av_oms}";
                        }
                        await GetDataPlaatsing(colDatum, mdl, dagNr);
                        doClear = false;
                    }
                }
            }
            if (doClear)
            {
                // Resetting to DateTime.MinValue and null criteria marks that no day cell is
                // selected. plaatsingList is emptied and the grid redrawn so that stale placements
                // disappear.
                focusedDate = DateTime.MinValue;
                latestPlanlijstCriteria = null;
                plaatsingList.Clear();
                grdPlaatsing.RefreshDataSource();
                grpUzk.Text = SoltaZaStrings.Medewerkers;
            }
        }

        private void grvMain_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // The flag is set to true before RaiseFocusedCellChanged is called.
            discardFocusedCellChanged = true;
            RaiseFocusedCellChanged(grvMain.GridControl, grvMain.FocusedRowHandle, e.FocusedColumn.FieldName, false);
            SetFocusedColumnAppearance(e.PrevFocusedColumn, e.FocusedColumn);
        }

        private void SetFocusedColumnAppearance(GridColumn col1, GridColumn col2)
        {
            if (col1 != null)
            {
                // The column that lost focus goes back to the normal row colors.
                col1.AppearanceCell.BackColor = grvMain.Appearance.Row.BackColor;
                col1.AppearanceCell.ForeColor = grvMain.Appearance.Row.ForeColor;
            }
            if (col2 != null)
            {
                // Only day columns take the focused-row colors, so focusing a customer column
                // highlights nothing.
                if (col2.Name.StartsWith(ColDagPrefix))
                {
                    col2.AppearanceCell.BackColor = grvMain.Appearance.FocusedRow.BackColor;
                    col2.AppearanceCell.ForeColor = grvMain.Appearance.FocusedRow.ForeColor;
                }
            }
        }

        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            // The menu opens at the cursor, converted to the button's client coordinates, and only
            // when a placement row is focused.
            if (grdPlaatsing.HasFocusedObject(grvPlaatsing))
                mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
        }

        private async void psbEditUzk_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the edit runs so it cannot be started twice. The
                // finally block turns it back on even if the edit throws.
                psbUzkEdit.Enabled = false;
                await PlanlijstActions.UzkEdit(grdPlaatsing, grvPlaatsing);
            }
            finally
            {
                psbUzkEdit.Enabled = true;
            }
        }

        private async void psbDocs_Click(object sender, EventArgs e)
        {
            // The week start passed on is the Monday computed from focusedDate, the date of the
            // last focused day cell.
            var weekStart = focusedDate.PreviousDayOfWeek(DayOfWeek.Monday);
            await PlanlijstActions.DocsUzkPlaatsing(grdPlaatsing, grvPlaatsing, weekStart);
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.SmsUzk(grdPlaatsing, grvPlaatsing);
        }

        private async void mniDeletePlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingDelete(grdPlaatsing, grvPlaatsing, repo, mniDeletePlaatsing.Text);
        }

        private async void ctrlRepControllerUzkAccom_OurRepChanged(object sender, EventArgs e)
        {
            int colCount = grvPlaatsing.Columns.Count;
            // Removing from the last index back to the first keeps the indexes not yet visited
            // valid. coldagInfo is the only column kept.
            for (int i = colCount - 1; i >= 0; i--)
            {
                GridColumn col = grvPlaatsing.Columns[i];
                if (col != coldagInfo)
                    grvPlaatsing.Columns.Remove(col);
            }
            CreateColumnsPlaatsing();
            await RefreshPlaatsing();
            Application.DoEvents();

        }

        private async void grdPlaatsing_OurChoose(object sender, EventArgs e)
        {
            // Choosing the day-info column switches the day, but only while the day planner button
            // is enabled. Any other column follows the se_plclickuzk setting: it opens the
            // single-placement editor, or the multi-edit menu item if that is enabled.
            if (grvPlaatsing.FocusedColumn == coldagInfo)
            {
                if (psbDagPlanner.Enabled)
                    await SchakelDag();
            }
            else
            {
                if (AppClass.Instance.AppSet.se_plclickuzk)
                {
                    psbUzkEdit.PerformClick();
                }
                else
                {
                    if (mniUzkPlaatsingMultiEdit_edit.Enabled)
                        mniUzkPlaatsingMultiEdit_edit.PerformClick();
                }
            }
        }

        private void grvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            BandedGridView view = grvMain;
            if (e.Column.Name.Contains(ColDagPrefix))
            {
                // The row property with the day's info string is named from the column name. It is
                // lowercased, every "col" is removed and "info" is added, so "colX03" becomes
                // "x03info".
                var infoColName = e.Column.Name.ToLower().Replace("col", "") + "info";
                var mdl = view.GetRow(e.RowHandle) as PlanbordUzkModel;
                var ic = new DagInfoPlanbordUzk(mdl.GetPropValue<string>(infoColName));
                if (ic.UzkMarker || ic.OverBooked > 0)
                {
                    if (ic.UzkMarker)
                    {
                        // A dark red border on all four sides marks a cell whose info sets
                        // UzkMarker.
                        e.DrawCellLine(DockStyle.Bottom, Brushes.DarkRed);
                        e.DrawCellLine(DockStyle.Left, Brushes.DarkRed);
                        e.DrawCellLine(DockStyle.Right, Brushes.DarkRed);
                        e.DrawCellLine(DockStyle.Top, Brushes.DarkRed);
                    }
                    // An overbooking level of 1 draws a red bottom corner and 2 draws an orange
                    // one. Any other positive value draws no corner.
                    if (ic.OverBooked == 1)
                        e.DrawCellCorner(RectangleCorners.Bottom, Brushes.Red);
                    else if (ic.OverBooked == 2)
                        e.DrawCellCorner(RectangleCorners.Bottom, Brushes.Orange);
                }
                DateTime dat = (DateTime)e.Column.Tag;
                // A gray left line is drawn before Saturday and before Monday, setting the weekend
                // apart from the weekdays.
                if (dat.DayOfWeek == DayOfWeek.Saturday)
                    e.DrawCellLine(DockStyle.Left, Brushes.DarkGray);
                else if (dat.DayOfWeek == DayOfWeek.Monday)
                    e.DrawCellLine(DockStyle.Left, Brushes.DarkGray);


                // The placed count is drawn right-aligned 2 pixels down when anyone is placed or
                // absent. A cell with 0 placed and 1 absent still shows "0".
                bool stop = (ic.AantalGeplaatst > 0 || ic.AantalAbsent > 0);
                if (stop)
                {
                    Rectangle rec = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y + 2), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Far;
                    e.Appearance.DrawString(e.Cache, ic.AantalGeplaatst.ToString(), rec, sf);
                }

                if (ic.IsAanvraag)
                {
                    // For requests, the needed count is drawn top-left in dark slate blue when it
                    // differs from the placed count, or when nothing is needed but there are
                    // placements or absences. With 2 needed and 2 placed nothing is drawn there,
                    // and with 2 needed and 1 placed a "2" appears.
                    if ((ic.AantalNodig != ic.AantalGeplaatst) || (ic.AantalNodig == 0 && ic.AantalGeplaatst > 0) || (ic.AantalNodig == 0 && ic.AantalGeplaatst == 0 && ic.AantalAbsent > 0))
                    {
                        Rectangle rec = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                        Font f = new Font("Arial", 7F, FontStyle.Regular);
                        StringFormat sf = new StringFormat();
                        sf.Alignment = StringAlignment.Near;
                        e.Appearance.DrawString(e.Cache, ic.AantalNodig.ToString(), rec, f, Brushes.DarkSlateBlue, sf);
                    }
                }
                if (ic.AantalAbsent > 0)
                {
                    // The absent count is drawn 8 pixels lower in smaller dark red text, so it
                    // sits under the needed count.
                    Rectangle rec = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y + 8), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                    Font f = new Font("Arial", 6F, FontStyle.Regular);
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Near;
                    e.Appearance.DrawString(e.Cache, ic.AantalAbsent.ToString(), rec, f, Brushes.DarkRed, sf);
                }
                if (e.Column == view.FocusedColumn && e.RowHandle == view.FocusedRowHandle)
                {
                    // Only the one cell at the focused row and focused column gets the thin
                    // border.
                    CellDrawHelper.DrawCellBorderThin(e);
                }
                // Marking the event handled stops the grid's default drawing for day cells. Every
                // other column is drawn normally.
                e.Handled = true;

            }
            else
                e.Handled = false;
        }


        private void FormPlanbordAccom_OurAfterShow(object sender, EventArgs e)
        {
            grvMain.Focus();
        }

        private void RefreshVisibleRows(GridView view)
        {
            // The data update bracket wraps the refresh of each visible row. The loop goes through
            // visible indexes 0 to RowCount minus 1, mapping each index to its row handle.
            view.BeginDataUpdate();
            int rowHandle = view.GetVisibleRowHandle(0);
            int rowIndex = view.GetVisibleIndex(rowHandle);
            for (int i = 0; i < view.RowCount; i++)
            {
                rowHandle = view.GetVisibleRowHandle(i);
                view.RefreshRow(rowHandle);
            }
            view.EndDataUpdate();
        }

        private void grvMain_BandWidthChanged(object sender, BandEventArgs e)
        {
            foreach (GridBand par in bandWeken.Children)
            {
                int w = par.Width;
                foreach (GridColumn col in par.Columns)
                    col.Width = w / 7;
            }
        }
    }

}
