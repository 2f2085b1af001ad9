/*
 * Handles grid and tooltip events for the placement planning board form. A focus change on the
 * main grid posts a deferred refresh of the placement grid, and a focus change on the placement
 * grid loads the matching photo. Clicks on the placement row indicator connect the selected rows.
 * The main grid tooltip is built per day cell and cached by row handle and column. An action
 * refresh message patches counts in the in-memory placement list, and an unbound column shows a
 * characteristic when a row's characteristics text contains it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Threading.Tasks;
using DevExpress.Utils;
using SoltaZa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using WelveVio;
using RegelneefShared;
using Regelneef.Controls;

namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
    {
        private class PlaatsingSmall
        {
            public int pl_id { get; set; }
            public int pl_uk_id { get; set; }
            public int pd_dt_id { get; set; }
        }

        /// <summary>
        /// The constructor creates each of the three items before calling Reset, so Reset never
        /// reaches a null item.
        /// </summary>
        private class DagSummary
        {
            public DagSummaryItem Geplaatst { get; set; }
            public DagSummaryItem Gevraagd { get; set; }
            public DagSummaryItem Absent { get; set; }

            public DagSummary()
            {
                Geplaatst = new DagSummaryItem();
                Gevraagd = new DagSummaryItem();
                Absent = new DagSummaryItem();
                Reset();
            }

            public void Reset()
            {
                Geplaatst.Reset();
                Gevraagd.Reset();
                Absent.Reset();
            }
        }

        /// <summary>
        /// The focused row is dynamic, so pl_uk_id is read at run time. With no focused row the
        /// photo is cleared instead of loaded.
        /// </summary>
        private async void grvPlaatsing_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            dynamic model = grdPlaatsing.GetFocusedObject(grvPlaatsing);
            if (model != null)
                await ctrlFoto.ShowFoto((int)model.pl_uk_id);
            else ctrlFoto.Clear();
        }
        /// <summary>
        /// Passes discardIfNeeded as true, so a set discardFocusedCellChanged flag suppresses the
        /// placement refresh for this focus change.
        /// </summary>
        private void grvMain_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            RaiseFocusedCellChanged(grvMain.GridControl, e.FocusedRowHandle, grvMain.FocusedColumn.FieldName, true);
        }

        /// <summary>
        /// Delegates to the shared sorter that orders string values by their numeric value.
        /// </summary>
        private void grvPlaatsing_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            OurXtraGrid.StringAsNumericSorter(e);
        }

        private async void mniUzkPlaatsingLooncompMultiEdit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingLooncompMultiEdit(grdPlaatsing, grvPlaatsing, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        /// <summary>
        /// BeginInvoke queues the call on the control's UI thread and returns at once, so the
        /// refresh runs only after the current focus event has finished.
        /// </summary>
        private void RaiseFocusedCellChanged(Control control, int rowHandle, string fieldName, bool discardIfNeeded = false)
        {
            control.BeginInvoke((MethodInvoker)delegate
            {
                FocusedCellChanged(rowHandle, fieldName, discardIfNeeded);
            });
        }

        /// <summary>
        /// When a discard is requested and the flag is set, the method returns and leaves the flag
        /// set, so later discardable calls are skipped too. Any call that passes this check clears
        /// the flag before the placement grid reloads.
        /// </summary>
        private async void FocusedCellChanged(int rowHandle, string fieldName, bool discardIfNeeded)
        {
            if (discardIfNeeded && discardFocusedCellChanged) return;
            discardFocusedCellChanged = false;
            await RefreshPlaatsing();
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }

        /// <summary>
        /// Cells that are not row indicators keep status -1, and -1 is still passed to the drawing
        /// helper.
        /// </summary>
        private void grvPlaatsing_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            var connectionStatus = -1;
            if (e.Info.IsRowIndicator)
            {
                dynamic row = ((GridView)sender).GetRow(e.RowHandle);
                connectionStatus = ConnectHelpers.GetConnectionStatusFromExpandoObject(row);
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectionStatus, e);
        }

        private async void grdPlaatsing_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        private async void grdPlaatsing_MouseClick(object sender, MouseEventArgs e)
        {
            var grdview = grvPlaatsing;
            // Uses the current screen mouse position converted to grid coordinates rather than the
            // event's own location.
            var hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            if (hi.HitTest == GridHitTest.RowIndicator)
                await RegelConnect();
        }

        /// <summary>
        /// Collects pl_uk_id from each selected row, keeping duplicates, and passes the list
        /// together with the screen that shows this form.
        /// </summary>
        private async Task RegelConnect()
        {
            var selectedPlaatsingen = grdPlaatsing.GetSelectedObjects<dynamic>(grvPlaatsing);
            var uk_idList = selectedPlaatsingen.Select(m => (int)m.pl_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, Screen.FromControl(this));
        }

        private async void mniUzkActieInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkActieInsert(grdPlaatsing, grvPlaatsing);
        }

        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            // Handles only ACTIE messages carrying an ActieRefreshNotifyModel, and only when the
            // placement view shows a uk_acties column.
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    var actieNotify = (ActieRefreshNotifyModel)msg.Info;
                    if (actieNotify?.UzkId != null)
                    {
                        if (grvPlaatsing.Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            var changed = false;
                            // Every row with the matching pl_uk_id gets the new count, and the
                            // view is refreshed once at most, only if a row changed.
                            foreach (var item in plaatsingList)
                            {
                                if (item.pl_uk_id == actieNotify.UzkId)
                                {
                                    item.uk_acties = actieNotify.ActieCount;
                                    changed = true;
                                }
                            }
                            if (changed)
                                grvPlaatsing.RefreshData();
                        }
                    }
                }
            }
        }

        private async void toolTipControllerMain_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Runs only when no tooltip info is set yet, the pointer is over grdMain and a focused
            // date has been set.
            if (e.Info == null && e.SelectedControl == grdMain && focusedDate > DateTime.MinValue)
            {
                var view = grvMain;
                var hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.InRowCell)
                {
                    // The last row handle and column are cached, so the async tooltip build runs
                    // once per cell, and later calls on the same cell reuse the stored info.
                    if (toolTipControllerMain_lastRowHandle != hitInfo.RowHandle || toolTipControllerMain_lastColumn != hitInfo.Column)
                    {
                        toolTipControllerMain_lastRowHandle = hitInfo.RowHandle;
                        toolTipControllerMain_lastColumn = hitInfo.Column;
                        if (hitInfo.Column.Name.StartsWith(ColDagPrefix))
                        {
                            var planbordModel = grvMain.GetRow(hitInfo.RowHandle) as PlanbordUzkModel;
                            // Example: a column named ColDag03 is lower-cased to coldag03, "col"
                            // is removed to give dag03, and the result is the property name
                            // dag03info.
                            var dagInfoName = hitInfo.Column.Name.ToLower().Replace("col", "") + "info";
                            var dagInfo = new DagInfoPlanbordUzk(planbordModel.GetPropValue<string>(dagInfoName));
                            // Each day column carries its date in Tag, and the cast fails if Tag
                            // holds anything else.
                            var date = (DateTime)hitInfo.Column.Tag;
                            var dagNr = GetDagnrFromDagColumnName(hitInfo.Column.Name);
                            // D2 pads the day number to two digits, so day 3 gives dag03plaatsing.
                            var dagPlaatsingProp = $"dag{dagNr:D2}plaatsing";
                            var plaatsingIdString = planbordModel.GetPropValue<string>(dagPlaatsingProp);
                            // An empty id string becomes -1, so the parse below yields the single
                            // id -1 and does not throw on an empty string.
                            if (plaatsingIdString.IsNullOrWhiteSpace())
                                plaatsingIdString = "-1";
                            var plaatsingIds = plaatsingIdString.Split(',').Select(i => int.Parse(i)).ToList();
                            var toolTipInfo = await PlanningHelper.PlanbordMainDagToolTip(date, planbordModel, dagInfo, plaatsingIds);
                            toolTipControllerMainInfo = new DevExpress.Utils.ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                            toolTipControllerMainInfo.Title = toolTipInfo.Title;

                            // Clears any font override so the tooltip uses the controller's
                            // default font.
                            toolTipControllerMain.Appearance.Font = null;
                            toolTipControllerMain.Appearance.Options.UseFont = false;
                        }
                        else
                        {
                            // Columns that are not day columns cache null, so no tooltip appears
                            // for them until the pointer moves to another cell.
                            toolTipControllerMainInfo = null;
                        }
                    }
                    e.Info = toolTipControllerMainInfo;
                }
            }
        }

        private void grvPlaatsing_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                var kenmerk = (e.Column.Tag as SoltaZa.RepFieldModel)?.rf_custom;
                if (kenmerk.IsNotNullOrWhiteSpace())
                {
                    // ListSourceRowIndex indexes plaatsingList directly, so the list must match
                    // the grid's data source row for row.
                    var m = plaatsingList[e.ListSourceRowIndex];
                    // note that we cannot use: if (m.GetType().GetProperty("uk_kenmerken") != null) because this is 
                    // an ExpandoProperty  and the call is always false
                    if (m != null && ((IDictionary<string, object>)m).ContainsKey("uk_kenmerken"))
                    {
                        // Ook hier ga ik er maar vanuit dat fieldname een kenmerk is.
                        var kenmerken = (string)m.uk_kenmerken;
                        // Case-insensitive containment test: when the characteristic is found the
                        // cell shows its name, otherwise the value stays unset.
                        if (kenmerken.Contains(kenmerk, StringComparison.OrdinalIgnoreCase))
                            e.Value = kenmerk;
                    }
                }
            }
        }
    }
}
