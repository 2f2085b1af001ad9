/*
 * Supplies tooltips for the placement grid when the mouse rests on a start or end cell, on a
 * day-info cell, or on a row indicator. The last hovered row handle, column and indicator flag are
 * kept in fields. Tooltip text is fetched only when the hover target changes; otherwise the stored
 * toolTipControllerInfo is reused. Because the handler is async void, the event caller resumes at
 * the first incomplete await and still sees e.Info as null. The fetched tooltip is stored and
 * handed out when the event fires again over the same target.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using SoltaZa;
using System;
namespace Regelneef
{
    public partial class FormPlanbordUzk : FormAppBase2
	{
		private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.Info is null && e.SelectedControl == grdPlaatsing && focusedDate > DateTime.MinValue)
			{
				DevExpress.XtraGrid.Views.Grid.GridView view = grdPlaatsing.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
				GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
				if (hitInfo.InRowCell)
				{
					// The target is recorded before any await, so the checks after each await can
					// tell that the mouse moved on while the text was loading.
					if (toolTipController_lastRowHandle != hitInfo.RowHandle || !object.ReferenceEquals(toolTipController_lastColumn, hitInfo.Column))
					{
						toolTipController_lastRowHandle = hitInfo.RowHandle;
						toolTipController_lastColumn = hitInfo.Column;
						toolTipController_lastWasIndicator = false;
						if (hitInfo.Column.FieldName.Equals("pl_start") || hitInfo.Column.FieldName.Equals("pl_eind"))
						{
							dynamic dag = grvPlaatsing.GetRow(hitInfo.RowHandle);
							int pl_id = (int)dag.pl_id;
							int uk_id = (int)dag.pl_uk_id;
							var toolTipInfo = await PlaatsingToolTip(pl_id: pl_id, uk_id: uk_id, focusedDate.PreviousDayOfWeek(DayOfWeek.Monday));
							// A stale result is dropped here, so a slow fetch for an earlier cell
							// cannot replace the tooltip of the cell now under the mouse.
							if (toolTipController_lastRowHandle != hitInfo.RowHandle || !object.ReferenceEquals(toolTipController_lastColumn, hitInfo.Column) || toolTipController_lastWasIndicator)
								return;
							toolTipControllerInfo = new ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
							toolTipControllerInfo.Title = toolTipInfo.Title;
							// Start and end tooltips use a fixed-width font. The other branches
							// reset the font because the controller's appearance is shared by
							// every tooltip it shows.
							toolTipController.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
							toolTipController.Appearance.Options.UseFont = true;
						}
						else if (hitInfo.Column.FieldName.Equals("dagInfo"))
						{
							dynamic dag = grvPlaatsing.GetRow(hitInfo.RowHandle);
							DagInfoUzk dagInfo = new DagInfoUzk(dag.dagInfo);
							if (dagInfo.IsAbsent || dagInfo.IsOokEldersGepland)
							{
								int pl_id = (int)dag.pl_id;
								int uk_id = (int)dag.pl_uk_id;
								ToolTipInfo toolTipInfo = await PlanningHelper.DagPlanningToolTip(focusedDate, (string)dag.naaminit, dagInfo.IsAbsent, dagInfo.IsOokEldersGepland, uk_id, pl_id, "");
								if (toolTipController_lastRowHandle != hitInfo.RowHandle || !object.ReferenceEquals(toolTipController_lastColumn, hitInfo.Column) || toolTipController_lastWasIndicator)
									return;
								toolTipControllerInfo = new ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
								toolTipControllerInfo.Title = toolTipInfo.Title;
								toolTipController.Appearance.Font = null;
								toolTipController.Appearance.Options.UseFont = false;
							}
							else
							{
								// Clearing the stored info means this cell shows no tooltip,
								// including on repeat hovers, until the target changes.
								toolTipControllerInfo = null;
							}
						}
						else
						{
							toolTipControllerInfo = null;
						}
					}
					// On a repeat hover over the same cell, this hands out the info built by an
					// earlier call.
					e.Info = toolTipControllerInfo;
				}
				else if (hitInfo.HitTest == GridHitTest.RowIndicator && AppClass.Instance.RegelConnectEnabledForUser)
				{
					if (toolTipController_lastRowHandle != hitInfo.RowHandle || toolTipController_lastWasIndicator == false)
					{
						toolTipController_lastRowHandle = hitInfo.RowHandle;
						// A null column makes the next hover over a cell count as a new target.
						toolTipController_lastColumn = null;
						toolTipController_lastWasIndicator = true;
						dynamic m = grvPlaatsing.GetRow(hitInfo.RowHandle);
						int connectstatus = ConnectHelpers.GetConnectionStatusFromExpandoObject(m);
						// Only rows with connection status 10 get a tooltip; any other status
						// clears it.
						if (connectstatus == 10)
						{
							int uk_id = (int)m.pl_uk_id;
							var toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id: uk_id);
							if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
								return;
							toolTipControllerInfo = new ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
							toolTipControllerInfo.Title = toolTipInfo.Title;
							toolTipController.Appearance.Font = null;
							toolTipController.Appearance.Options.UseFont = false;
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
