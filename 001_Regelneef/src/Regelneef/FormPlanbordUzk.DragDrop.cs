/*
 * Lets the user drag selected rows from the grvPlaatsing grid onto a day column of the main board
 * grid and turn them into new placements; the same file also holds related button, menu and
 * cell-styling handlers. A drag starts when grvPlaatsing_MouseDown records a plain left press on a
 * row and grvPlaatsing_MouseMove then sees the pointer leave the system drag rectangle. While the
 * drag hovers over grdMain, grdMain_DragOver picks the drop effect and stores the target row and
 * column in DropTargetRowHandle and DropTargetColumn. The setters of both properties invalidate
 * grdMain, so grdMain_Paint redraws the red marker. grdMain_DragDrop and grdMain_DragLeave reset
 * the row handle to -1, which removes the marker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using DevExpress.Data;
using DevExpress.XtraBars;
using RegelneefShared;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Drawing;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {
        /// <summary>
        /// A drop on a day column header opens the edit for the selected placements, using that
        /// column's date. A drop on a day cell first checks the selection and may move end dates to
        /// focusedDate after the user confirms. It then opens the multi-edit insert form, prefilled
        /// from the board row under the pointer.
        /// </summary>
        private async void grdMain_DragDrop(object sender, DragEventArgs e)
        {
            // This is set before any awaited dialog so the red marker disappears at once. The
            // setter invalidates grdMain.
            DropTargetRowHandle = -1;
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            // Only columns whose Name contains ColDagPrefix count as day columns, and the code
            // reads their Tag as a DateTime.
            if (hitInfo.Column != null && hitInfo.Column.Name.Contains(ColDagPrefix)) // ctrlWeek Dagen
            {
                if (hitInfo.InColumnPanel)
                {
                    DateTime eindDatum = (DateTime)hitInfo.Column.Tag;
                    await PlanlijstActions.PlaatsingEdit(grdPlaatsing, grvPlaatsing, StringFactory.Wijzigen(SoltaZaStrings.Plaatsing), eindDatum);
                }
                if (hitInfo.InRowCell)
                {
                    // The placements come from the current selection in grvPlaatsing, not from the
                    // drag data.
                    List<dynamic> modelList = grdPlaatsing.GetSelectedObjects<dynamic>(grvPlaatsing);
                    if (modelList.Count > 0)
                    {
                        List<int> idList = modelList.Select(m => (int)m.pl_uk_id).ToList();
                        // If this check returns false, the drop does nothing more: no end dates
                        // change and no form opens.
                        bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, mniUzkPlaatsingMultiEdit_insert.Text);
                        if (proceed)
                        {
                            // When focusedDate is DateTime.MinValue, the end-date step is skipped,
                            // but the insert form below still opens.
                            if (focusedDate != DateTime.MinValue)
                            {
                                bool vraagEindDatum = true;
                                string msgEindWarning = "";
                                string inList_Plaatsing = modelList.Select(m => m.pl_id).ToInList();
                                // The user is asked for an end date unless all selected rows share
                                // one pl_eind that is null or equal to focusedDate. For example,
                                // ends on the 5th and the 9th give two groups, so the user is
                                // asked and the warning about differing end dates is added.
                                var groups = modelList.GroupBy(p => p.pl_eind);
                                if (groups.Count() == 1)
                                {
                                    if (groups.First().Key == null)
                                    {
                                        vraagEindDatum = false;
                                    }
                                    else
                                    {
                                        // Equals compares the full DateTime, so an end date that
                                        // differs from focusedDate only in its time part still
                                        // triggers the question.
                                        if (((DateTime)groups.First().Key).Equals(focusedDate))
                                        {
                                            vraagEindDatum = false;
                                        }
                                    }
                                }
                                else
                                {
                                    msgEindWarning = RegelneefStrings.FormPlanbordUzk_LetOpPlaatsingHebbenVerschEinddat;
                                }
                                if (vraagEindDatum)
                                {                       // ask for final date
                                    string msg = RegelneefStrings.FormPlanbordUzk_PlaatsingenEindigenOp_0_;
                                    msg = string.Format(msg, focusedDate.ToString("dd-MM-yyyy"));
                                    if (msgEindWarning.Length > 0) msg = msg + "\r\n\r\n" + msgEindWarning;
                                    // If the user answers no, the end dates stay as they are, but
                                    // execution still continues to the insert form.
                                    if (OF.YesNoWarningBox(SoltaZaStrings.Overplaatsen, msg, true))
                                    {
                                        // Each placement is reloaded from the repository and
                                        // updated in turn, one awaited call after another.
                                        foreach (int pl_id in modelList.Select(d => (int)d.pl_id))
                                        {
                                            RegelneefShared.PlaatsingModel plaatsingModel = await repo.GetItem(pl_id);
                                            EditController controller = new EditController(plaatsingModel);
                                            plaatsingModel.pl_eind = focusedDate;
                                            await repo.Update(plaatsingModel);
                                        }
                                        // The refresh message goes out once, after every update
                                        // has finished.
                                        MessengerHelper.SendOurRefreshMessage("PLAATSING");
                                    }
                                }
                            }
                            // The new placement starts on the date of the column it was dropped
                            // on. The board row at the drop point supplies either the av_id or the
                            // customer.
                            DateTime startDatum = (DateTime)hitInfo.Column.Tag;
                            RegelneefShared.PlanbordUzkModel planbordModel = grvMain.GetRow(hitInfo.RowHandle) as RegelneefShared.PlanbordUzkModel;
                            int av_id = planbordModel.av_id;
                            int isAanvraag = planbordModel.isaanvraag;
                            FormUzkPlaatsingMultiEdit newForm = await FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, CurrentScreen); // add Plaatsing
                            await newForm.AddUzkForInsert(idList);
                            if (isAanvraag == 1)
                            {                               // Plaatsing op basis van Aanvraag
                                await newForm.FillFieldsFromAanvraag(av_id);
                                newForm.StartDatum = startDatum;
                                // An end date taken over from the av_id record that falls before
                                // the start date is cleared to DateTime.MinValue. For example, an
                                // end on the 3rd with a start on the 10th is cleared.
                                if (newForm.EindDatum > DateTime.MinValue) if (newForm.EindDatum < startDatum) newForm.EindDatum = DateTime.MinValue;
                            }
                            else
                            {
                                // dan wel uzp aan klant
                                await newForm.SetKlant(planbordModel.kl_id, planbordModel.kl_naam);
                                newForm.StartDatum = startDatum;
                            }
                            // With se_plaatsingperdag set, the placement lasts one day. This
                            // overrides any end date taken from the av_id record.
                            if (AppClass.Instance.AppSet.se_plaatsingperdag) newForm.EindDatum = startDatum;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The effect stays None unless the pointer is over a day column. Cells give Copy only when
        /// the column date is on or after focusedDate. For example, with focusedDate on the 10th, a
        /// cell in the 8th's column refuses the drop.
        /// </summary>
        private void grdMain_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (hitInfo.Column != null && hitInfo.Column.Name.Contains(ColDagPrefix))
            {
                if (hitInfo.InRow)
                {
                    if ((DateTime)(hitInfo.Column.Tag) >= focusedDate)
                    {
                        e.Effect = DragDropEffects.Copy;
                        // Only cell targets are stored, because the paint handler needs a row to
                        // draw the marker under.
                        DropTargetRowHandle = hitInfo.RowHandle;
                        DropTargetColumn = hitInfo.Column;
                    }
                }
                else if (hitInfo.InColumn)
                {
                    // A day column header accepts the drop without updating the stored target.
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// A pending drag is recorded only for a left press on a row with no modifier keys held.
        /// Ctrl or Shift clicks therefore only change the selection. Clearing downHitInfo first
        /// lets any other press cancel an earlier pending drag.
        /// </summary>
        private void grvPlaatsing_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            downHitInfo = null;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit_Info = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hit_Info.InRow) downHitInfo = hit_Info;
        }

        /// <summary>
        /// The accom grid refuses every drop.
        /// </summary>
        private void grdUzkAccom_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Dragging starts only after the pointer leaves a DragSize rectangle centred on the press
        /// point. For example, with DragSize 4x4 and a press at (100,50), the rectangle covers x 98
        /// to 101, so a move to (102,50) starts the drag.
        /// </summary>
        private void grvPlaatsing_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new System.Drawing.Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new System.Drawing.Point(e.X, e.Y)))
                {
                    // DoDragDrop returns only when the drag ends. Clearing downHitInfo afterwards
                    // means one press starts at most one drag.
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        /// <summary>
        /// kl_naam cells of rows with isaanvraag == 1 turn dark blue. as_oms cells with a value
        /// take their text colour from the row's as_forecolor.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "kl_naam")
            {
                RegelneefShared.PlanbordUzkModel model = grvMain.GetRow(e.RowHandle) as RegelneefShared.PlanbordUzkModel;
                if (model != null) if (model.isaanvraag == 1) e.Appearance.ForeColor = Color.DarkBlue;
            }
            else if (e.Column.FieldName == "as_oms")
            {
                if (e.CellValue != null)
                {
                    RegelneefShared.PlanbordUzkModel model = grvMain.GetRow(e.RowHandle) as RegelneefShared.PlanbordUzkModel;
                    // FromArgb reads the stored integer as a packed 32-bit ARGB value, with alpha
                    // in the top byte.
                    if (model != null) e.Appearance.ForeColor = Color.FromArgb(model.as_forecolor);
                }
            }
        }

        private void grdUzkAccom_Leave(object sender, EventArgs e)
        {
            // Repaints the main grid when focus leaves the accom grid.
            grdMain.Refresh();
        }

        /// <summary>
        /// Each of these menu handlers passes the placement grid and its own caption to
        /// PlanlijstActions.
        /// </summary>
        private async void mniUzkPlaatsingMultiEdit_edit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingEdit(grdPlaatsing, grvPlaatsing, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        private async void mniUzkPlaatsingMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingInsert(grdPlaatsing, grvPlaatsing, mniUzkPlaatsingMultiEdit_insert.Text);
        }

        private async void mniUzkPlaatsingMultiEdit_insertAndCopy_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingInsertAndCopy(grdPlaatsing, grvPlaatsing, mniUzkPlaatsingMultiEdit_insertAndCopy.Text);
        }

        private async void psbKlantEditMain_Click(object sender, EventArgs e)
        {
            // Opens the customer of the focused board row. It does nothing when no row is focused.
            RegelneefShared.PlanbordUzkModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.PlanbordUzkModel;
            if (model != null) await FormKlantEdit.StartForm(model.kl_id, this.CurrentScreen);
        }

        private async void psbAanvraagEditMain_Click(object sender, EventArgs e)
        {
            RegelneefShared.PlanbordUzkModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.PlanbordUzkModel;
            if (model != null)
            {
                // Only av_id values below 1000000 open the edit form; higher values show an info
                // message instead.
                if (model.av_id < 1000000)
                {
                    FormAanvraagEdit newForm = new FormAanvraagEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.av_id;
                    await newForm.Show();
                } 
                else OF.InfoBox(psbAanvraagEditMain.Text, RegelneefStrings.FormPlanbordUzk_GeenAanvraagGeselecteerd);
            }
        }

        /// <summary>
        /// Does by hand what a drop on a day cell does. The user focuses a day cell, picks records
        /// in a modal FormUzk selection form, and those records become new placements that start on
        /// that day.
        /// </summary>
        private async void psbMatch_Click(object sender, EventArgs e)
        {
            string colName = "";
            if (grvMain.FocusedColumn != null) colName = grvMain.FocusedColumn.Name;
            if (colName.StartsWith(ColDagPrefix))
            {
                RegelneefShared.PlanbordUzkModel model = grdMain.GetFocusedObject(grvMain) as RegelneefShared.PlanbordUzkModel;
                if (model != null)
                {
                    // The two characters at positions 6 and 7 of the column name give the day
                    // number, counted from 1 at ctrlWeek.StartDate. For example, "03" gives
                    // StartDate plus two days.
                    int dagNr = colName.Substring(6, 2).ConvertToInt32();
                    DateTime colDatum = ctrlWeek.StartDate.AddDays(dagNr - 1);
                    FormUzk newForm = new FormUzk();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    // Only rows with isaanvraag == 1 restrict the selection form through
                    // MatchAanvraag.
                    if (model.isaanvraag == 1) await newForm.MatchAanvraag(model.av_id);
                    newForm.BeschikbaarPer = colDatum;
                    newForm.EnableSelection(true);
                    newForm.IsModal = true;
                    await newForm.Show();
                    // SelectionIsMade is read after the awaited modal Show returns. Closing the
                    // form without a selection ends the handler here.
                    if (newForm.SelectionIsMade)
                    {
                        List<dynamic> modelList = newForm.GetSelectedList<dynamic>();
                        List<int> idList = modelList.Select(m => (int)m.uk_id).ToList();
                        bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, mniUzkPlaatsingMultiEdit_insert.Text);
                        if (proceed)
                        {
                            FormUzkPlaatsingMultiEdit newFormPlaatsing = await FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, CurrentScreen); // add plaatsing
                            if (model.isaanvraag == 1)
                            {                           // Plaatsing op basis van Aanvraag (aanvraag filiaal aan accom uzk)
                                await newFormPlaatsing.FillFieldsFromAanvraag(model.av_id);
                                // As with a drop, an end date taken from the av_id record that
                                // falls before the day is cleared.
                                if (newFormPlaatsing.EindDatum > DateTime.MinValue) if (newFormPlaatsing.EindDatum < colDatum) newFormPlaatsing.EindDatum = DateTime.MinValue;
                            }
                            else
                            {                                                   // dan wel uzp aan klant
                                await newFormPlaatsing.SetKlant(model.kl_id, model.kl_naam);
                            }
                            newFormPlaatsing.StartDatum = colDatum;
                            if (AppClass.Instance.AppSet.se_plaatsingperdag) newFormPlaatsing.EindDatum = colDatum;
                            // Here the start and end dates are set before the selected ids are
                            // added, unlike the drop path.
                            await newFormPlaatsing.AddUzkForInsert(idList);
                        }
                    }
                }
            }
            else
            {
                // Shown whenever the focused column is not a day column, including when no column
                // is focused.
                OF.InfoBox(psbMatch.Text, RegelneefStrings.FormPlanbordUzk_SelecteerEerstDagVoorStartPlaatsing);
            }
        }

        /// <summary>
        /// Nothing is drawn unless a row handle of 0 or more is stored and both the row info and
        /// the column info exist.
        /// </summary>
        private void grdMain_Paint(object sender, PaintEventArgs e)
        {
            bool proceed = true;
            if (DropTargetRowHandle < 0) proceed = false;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo vi = null;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridRowInfo ri = null;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo ci = null;
            if (proceed)
            {
                DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)sender;
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // The row with the DropTargetRowHandle index, is to be displayed next in the target row list.
                bool nexttorow = (DropTargetRowHandle == view.DataRowCount);
                vi = view.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                ri = vi.GetGridRowInfo(nexttorow ? DropTargetRowHandle - 1 : DropTargetRowHandle);
                // When no view info exists for the row, nothing is drawn.
                if (ri == null) proceed = false;
            }
            if (proceed)
            {
                ci = vi.ColumnsInfo;
                if (ci[DropTargetColumn] == null) proceed = false;
            }
            if (proceed)
            {
                // insertline
                Rectangle ncb = ci[DropTargetColumn].Bounds;
                // The horizontal line runs along the bottom of the target row, from the row's left
                // edge to the right edge of the target column.
                System.Drawing.Point p1 = new System.Drawing.Point(ri.Bounds.Left, ri.Bounds.Bottom - 1);
                System.Drawing.Point p2 = new System.Drawing.Point(ncb.Right, ri.Bounds.Bottom - 1);
                e.Graphics.DrawLine(Pens.Red, p1, p2);
                // targetcolumn rechthoek
                p1 = new System.Drawing.Point(ncb.Right, ncb.Top);
                // A vertical line runs down the column's right edge from its header to that bottom
                // line, and the header bounds are outlined.
                e.Graphics.DrawLine(Pens.Red, p1, p2);
                e.Graphics.DrawRectangle(Pens.Red, ncb);
            }
        }

        /// <summary>
        /// Assigning this property repaints grdMain, which redraws or removes the marker; -1 means
        /// there is no drop target.
        /// </summary>
        int DropTargetRowHandle
        {
            get { return dropTargetRowHandle; }
            set
            {
                dropTargetRowHandle = value;
                grdMain.Invalidate();
            }
        }

        /// <summary>
        /// Assigning this property also invalidates grdMain, so the marker follows the column under
        /// the pointer.
        /// </summary>
        GridColumn DropTargetColumn
        {
            get { return dropTargetColumn; }
            set
            {
                dropTargetColumn = value;
                grdMain.Invalidate();
            }
        }

        private void grdMain_DragLeave(object sender, EventArgs e)
        {
            // Leaving the grid during a drag clears the marker.
            DropTargetRowHandle = -1;
        }

        private void psbUzkMultiFiles_Click(object sender, EventArgs e)
        {
            // Passes the placement grid and its view to PlanlijstActions without awaiting
            // anything.
            PlanlijstActions.UzkMultiFiles(grdPlaatsing, grvPlaatsing);
        }
    }
}
