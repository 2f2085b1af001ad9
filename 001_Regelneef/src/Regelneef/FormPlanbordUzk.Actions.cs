/*
 * Event handlers for a planning board form built on DevExpress grids. The main grid (grvMain) has
 * custom-drawn day-column footers fed by dagSummary. The placement grid (grvPlaatsing) gets
 * per-cell styling plus menus for absence and remark actions. Buttons open the request-day and
 * automatic day-planning forms for the focused board row. The absence, remark and Excel handlers
 * pass grdPlaatsing and grvPlaatsing to PlanlijstActions, so they act on whatever placement is
 * focused, and the absence actions also take focusedDate.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using WelveVio;
using SoltaZa;

using RegelneefShared;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;


namespace Regelneef
{
    public partial class FormPlanbordUzk: FormAppBase2
    {
        #region Code for planbordUzk
        /// <summary>
        /// Draws footers only for columns whose name starts with ColDagPrefix, compared
        /// case-insensitively. Other columns keep e.Handled false and get the grid's default
        /// footer.
        /// </summary>
        private void grvMain_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            string colName = e.Column.Name.ToLower();
            if (colName.StartsWith(ColDagPrefix.ToLower()))
            {
                ControlPaint.DrawBorder3D(e.Graphics, e.Bounds, Border3DStyle.RaisedInner);
                // Removes every "col" from the lowercased name, so "colmaandag" becomes "maandag".
                // That day name is read as an int property from each of the three summary objects.
                string dayName = colName.Replace("col", "");
                int geplaatst = dagSummary.Geplaatst.GetPropValue<int>(dayName);
                int gevraagd = dagSummary.Gevraagd.GetPropValue<int>(dayName);
                int absent = dagSummary.Absent.GetPropValue<int>(dayName);

                // The placed count is right-aligned and shifted 6 px down, leaving the top-left
                // corner for the requested count and the lower-left for the absent count.
                Rectangle rectGeplaatst = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y + 6), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                StringFormat formatGeplaatst = new StringFormat();
                formatGeplaatst.Alignment = StringAlignment.Far;
                e.Appearance.DrawString(e.Cache, geplaatst.ToString(), rectGeplaatst, formatGeplaatst);

                // Requested and absent counts are drawn only when positive, so a day with none of
                // either shows just the placed count.
                if (gevraagd > 0)
                {
                    Rectangle rectGevraagd = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y - 1), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                    Font smallFontGevraagd = new Font("Arial", 7, FontStyle.Regular);
                    StringFormat formatGevraagd = new StringFormat();
                    formatGevraagd.Alignment = StringAlignment.Near;
                    e.Appearance.DrawString(e.Cache, gevraagd.ToString(), rectGevraagd, smallFontGevraagd, Brushes.DarkSlateBlue, formatGevraagd);
                }

                if (absent > 0)
                {
                    Rectangle rectAbsent = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y + 9), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                    Font smallFontAbsent = new Font("Arial", 6, FontStyle.Regular);
                    StringFormat formatAbsent = new StringFormat();
                    formatAbsent.Alignment = StringAlignment.Near;
                    e.Appearance.DrawString(e.Cache, absent.ToString(), rectAbsent, smallFontAbsent, Brushes.DarkRed, formatAbsent);
                }
                // Setting Handled stops the grid from painting its own footer text over the custom
                // drawing.
                e.Handled = true;
            }
        }

        private async void mniUzkAbsentMultiEdit_edit_Click(object sender, System.EventArgs e)
        {
            await PlanlijstActions.UzkAbsentMultiEdit(grdPlaatsing, grvPlaatsing, focusedDate);
        }
        private async void mniUzkAbsentMultiEdit_insert_Click(object sender, System.EventArgs e)
        {
            await PlanlijstActions.UzkAbsentMultiInsert(grdPlaatsing, grvPlaatsing, focusedDate);
        }
        private async void mniUzkAbsentMultiEdit_delete_Click(object sender, System.EventArgs e)
        {
            await PlanlijstActions.UzkAbsentMultiDelete(grdPlaatsing, grvPlaatsing, focusedDate);
        }
        private void psbUzkAbsent_Click(object sender, System.EventArgs e)
        {
            if (grdPlaatsing.HasFocusedObject(grvPlaatsing))
                mnuUzkAbsent.Show(psbUzkAbsent, psbUzkAbsent.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Styles placement cells by field name. Row colours come through dynamic access, and any
        /// failure, such as a missing member or a null that can't be cast to int, is swallowed so
        /// the cell keeps its default colour.
        /// </summary>
        private void grvPlaatsing_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "as_oms")
            {
                try
                {
                    if (e.CellValue != null)
                    {
                        dynamic row = ((GridView)sender).GetRow(e.RowHandle);
                        if (row != null)
                        {
                            // The as_forecolor value is read as an ARGB int, so it must include
                            // the alpha byte or the text comes out transparent.
                            e.Appearance.ForeColor = System.Drawing.Color.FromArgb((int)row.as_forecolor);
                        }
                    }
                }
                catch { }
            }
            else if (e.Column.FieldName == "pl_start")
            {
                // The start and end time columns are underlined in the current font family and
                // size.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.GetFont().FontFamily, e.Appearance.GetFont().Size, System.Drawing.FontStyle.Underline);
            }
            else if (e.Column.FieldName == "pl_eind")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.GetFont().FontFamily, e.Appearance.GetFont().Size, System.Drawing.FontStyle.Underline);
            }
            else if (e.Column.FieldName == "niveau")
            {
                try
                {
                    dynamic row = ((GridView)sender).GetRow(e.RowHandle);
                    if (row != null && row.un_forecolor != null)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb((int)row.un_forecolor);
                    }
                }
                catch { }
            }
            else if (e.CellValue != null)
            {
                string cellvalue = e.CellValue.ToString();
                if (cellvalue.Equals("0,00") || cellvalue.Equals("0"))
                    e.Appearance.ForeColor = System.Drawing.Color.LightGray;
            }
        }
        /// <summary>
        /// Opens the per-day request form for the focused board row, after making sure the request
        /// counts per day.
        /// </summary>
        private async void psbAanvraagDat_Click(object sender, System.EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as PlanbordUzkModel;
            if (model != null)
            {
                bool proceed = true;
                // An av_id of 1000000 or more is treated as no request selected, and the handler
                // stops with an info box.
                if (model.av_id >= 1000000)
                {
                    proceed = false;
                    OF.InfoBox(psbAanvraagDat.Text, RegelneefStrings.FormPlanbordUzk_GeenAanvraagGeselecteerd);
                }
                if (proceed)
                {
                    // If the request is not yet per day, the user must agree to switch it. The
                    // change is saved through the repository and mirrored on the model, so the
                    // next click skips the question. If GetItem returns null, the form still
                    // opens.
                    if (model.av_aantalperdag == false)
                    {
                        if (OF.YesNoBox(psbAanvraagDat.Text, RegelneefStrings.FormPlanbordUzk_AanvraagNietPerDagWordtIngesteldDoorgaan, false))
                        {
                            var aanvraagRepo = AppRoot.Get<IAanvraagRepo>();
                            var aanvraag = await aanvraagRepo.GetItem(model.av_id);
                            if (aanvraag != null)
                            {
                                var controller = new EditController(aanvraag);
                                aanvraag.av_aantalperdag = true;
                                await aanvraagRepo.Update(aanvraag);
                                model.av_aantalperdag = true;
                            }
                        }
                        else
                            proceed = false;
                    }
                }
                if (proceed)
                {
                    FormAanvraagDat newForm = new FormAanvraagDat();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.Av_id = model.av_id;
                    // SetMonth is awaited before FocusedDate is assigned, so the month is loaded
                    // before the date is placed in it.
                    await newForm.SetMonth(focusedDate);
                    newForm.FocusedDate = focusedDate;
                    newForm.IsModal = true;
                    await newForm.Show();
                }
            }
        }
        /// <summary>
        /// Exports the placement list to Excel only when the user did not cancel the report setup.
        /// </summary>
        private async void ctrlRepExcelPlaatsing_OurClick(object sender, System.EventArgs e)
        {
            WelveVio.Rep repExcel = new Rep(19, SoltaZa.RepTypeEnum.Excel, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
                await PlanlijstExcel(repExcel);
            }
        }
        private async System.Threading.Tasks.Task PlanlijstExcel(WelveVio.Rep repExcel)
        {
            // Nothing is exported until a placement list has been loaded and its criteria stored
            // in latestPlanlijstCriteria.
            if (latestPlanlijstCriteria != null)
            {
                await PlanlijstActions.PlanlijstUzkExcel(grdPlaatsing, grvPlaatsing, 
                    selDesc: "", repExcel: repExcel, latestCriteria: latestPlanlijstCriteria,
                    repo: repo);
            }
        }

        /// <summary>
        /// Starts automatic day planning for the focused board row and day column. Without a
        /// focused day column, an info box asks the user to pick a day first.
        /// </summary>
        private async void psbDagPlanningAuto_Click(object sender, System.EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as PlanbordUzkModel;
            if (model != null)
            {
                string colName = "";
                if (grvMain.FocusedColumn != null)
                    colName = grvMain.FocusedColumn.Name;

                // Unlike the footer check, this prefix test is case-sensitive and uses the
                // column's original name.
                if (colName.StartsWith(ColDagPrefix))
                {
                    int kl_id = model.kl_id;
                    int av_id = model.av_id;
                    // Request ids above 1000000 are passed to the planning form as -1.
                    if (av_id > 1000000)
                        av_id = -1;
                    // Collects pl_id from every loaded placement whose dagInfo string parses as
                    // planned. These ids are handed to the planning form.
                    List<int> plaatsingIds = plaatsingList.Where(m => new DagInfoUzk((string)((dynamic)m).dagInfo).IsGepland).Select(m => (int)((dynamic)m).pl_id).ToList();
                    FormDagPlanningAuto newForm = new FormDagPlanningAuto();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.Datum = focusedDate;
                    newForm.Kl_id = kl_id;
                    newForm.Av_id = av_id;
                    newForm.PlaatsingIds = plaatsingIds;
                    await newForm.Show();
                }
                else
                {
                    OF.InfoBox(psbDagPlanningAuto.Text, RegelneefStrings.FormPlanbordUzk_SelecteerEerstDag);
                }
            }
        }

        /// <summary>
        /// The edit menu opens at the cursor position, converted to the button's coordinates, and
        /// only when a placement row is focused.
        /// </summary>
        private void psbUzkEdit_ArrowButtonClick(object sender, System.EventArgs e)
        {
            if (grdPlaatsing.HasFocusedObject(grvPlaatsing))
                mnuPsbUzk.Show(psbUzkEdit, psbUzkEdit.PointToClient(Cursor.Position));
        }

        private async void mniUzkOpmerkInsert_Click(object sender, System.EventArgs e)
        {
            await PlanlijstActions.UzkOpmerkInsert(grdPlaatsing, grvPlaatsing);
        }
        #endregion Code for planbordUzk
    }
}
