// Stand-in for DevExpress XtraGrid GridView (options, appearances, styling and custom-draw events, hit info), written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>
	/// Imitates the DevExpress grid view on top of a WinForms DataGridView reached through
	/// ShownGrid. The option objects are copied onto that grid in ApplyViewOptions. Its formatting
	/// and painting callbacks are re-raised as style and custom-draw events, and its hit test
	/// results are mapped to GridHitInfo. The footer is painted from column summaries. Grouping,
	/// master-detail and several view events are only present as members.
	/// </summary>
	public enum NewItemRowPosition { None, Top, Bottom }
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
	public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

	public class GridOptionsView
	{
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ShowColumnHeaders { get; set; } = true;
		public bool ColumnAutoWidth { get; set; } = true;
		public bool RowAutoHeight { get; set; }
		public bool ShowFooter { get; set; }
		public DefaultBoolean ShowHorizontalLines { get; set; }
		public DefaultBoolean ShowVerticalLines { get; set; }
		public bool ShowAutoFilterRow { get; set; }
		public bool ShowPreview { get; set; }
		public bool AutoCalcPreviewLineCount { get; set; }
		public NewItemRowPosition NewItemRowPosition { get; set; }
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
		public bool ShowDetailButtons { get; set; } = true;
		public bool ShowChildrenInGroupPanel { get; set; }
		public bool ShowGroupedColumns { get; set; }
		public bool EnableAppearanceEvenRow { get; set; }
		public bool AllowCellMerge { get; set; }
		public bool AllowHtmlDrawHeaders { get; set; }
		public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
		public bool ShowBands { get; set; } = true;
	}
	public class GridOptionsBehavior
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
		public DefaultBoolean AllowAddRows { get; set; }
		public DefaultBoolean AllowDeleteRows { get; set; }
		public bool AllowIncrementalSearch { get; set; }
		public bool AutoExpandAllGroups { get; set; }
		public bool AutoSelectAllInEditor { get; set; } = true;
		public bool AutoUpdateTotalSummary { get; set; } = true;
		public EditorShowMode EditorShowMode { get; set; }
		public bool KeepGroupExpandedOnSorting { get; set; } = true;
		public bool SmartVertScrollBar { get; set; } = true;
	}
	public class GridOptionsSelection
	{
		public bool MultiSelect { get; set; }
		public GridMultiSelectMode MultiSelectMode { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; } = true;
		public bool InvertSelection { get; set; }
	}
	public class GridOptionsCustomization
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowRowSizing { get; set; }
		public bool AllowChangeColumnParent { get; set; }
		public bool ShowBandsInCustomizationForm { get; set; } = true;
	}
	public class GridOptionsFilter
	{
		public bool UseNewCustomFilterDialog { get; set; }
		public bool ShowAllTableValuesInFilterPopup { get; set; }
		public int ColumnFilterPopupMaxRecordsCount { get; set; }
	}
	public class GridOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableFooterMenu { get; set; } = true;
		public bool EnableGroupPanelMenu { get; set; } = true;
	}
	public class GridOptionsNavigation
	{
		public bool AutoFocusNewRow { get; set; }
		public bool AutoMoveRowFocus { get; set; } = true;
		public bool EnterMoveNextColumn { get; set; }
		public bool UseTabKey { get; set; } = true;
	}
	public class GridOptionsHint
	{
		public bool ShowCellHints { get; set; } = true;
		public bool ShowColumnHeaderHints { get; set; } = true;
	}
	public class GridOptionsClipboard
	{
		public DefaultBoolean AllowCopy { get; set; }
		public DefaultBoolean CopyColumnHeaders { get; set; }
	}
	public class GridOptionsDetail
	{
		public bool AllowZoomDetail { get; set; } = true;
		public bool ShowDetailTabs { get; set; } = true;
		public bool EnableMasterViewMode { get; set; } = true;
	}

	public class GridViewAppearances
	{
		public AppearanceObject Row { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject SelectedRow { get; } = new AppearanceObject();
		public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
		public AppearanceObject OddRow { get; } = new AppearanceObject();
		public AppearanceObject FooterPanel { get; } = new AppearanceObject();
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject TopNewRow { get; } = new AppearanceObject();
	}

	public class GridView : ColumnView
	{
		public GridView() { scrollInfo = new DevExpress.XtraGrid.Scrolling.ScrollInfo(this); }
		public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }
		public override GridControl GridControl { get => gridControl; set { gridControl = value; } }
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
		public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
		public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		/// <summary>
		/// This stub returns the Appearance object itself. In DevExpress, PaintAppearance is a
		/// separate set that is computed for painting and is distinct from the one the caller sets.
		/// </summary>
		public GridViewAppearances PaintAppearance => Appearance;
		public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
		public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
		public string GroupPanelText { get; set; } = "";
		public int ViewCaptionHeight { get; set; } = -1;
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public int IndicatorWidth { get; set; } = -1;
		public int RowHeight { get; set; } = -1;
		public int ColumnPanelRowHeight { get; set; } = -1;
		public int FooterPanelHeight { get; set; } = -1;
		/// <summary>
		/// This getter always gives 0 and the setter drops its value. In DevExpress, setting
		/// GroupCount groups the view by that many columns, and reading it reports the number of
		/// grouped columns.
		/// </summary>
		public int GroupCount { get => 0; set { } }
		public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
		public int LeftCoord { get => ShownGrid?.HorizontalScrollingOffset ?? 0; set { var g = ShownGrid; if (g != null) g.HorizontalScrollingOffset = Math.Max(0, value); } }
		internal override bool MultiSelectEnabled => OptionsSelection.MultiSelect;
		internal override bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

		public GridHitInfo CalcHitInfo(Point pt) => CalcHitInfoCore(pt, new GridHitInfo());
		public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
		internal T CalcHitInfoCore<T>(Point pt, T hi) where T : GridHitInfo
		{
			hi.HitPoint = pt;
			var g = ShownGrid;
			if (g == null) return hi;
			var h = g.HitTest(pt.X, pt.Y);
			hi.Column = ColumnAt(h.ColumnIndex);
			switch (h.Type) {
				case DataGridViewHitTestType.Cell: hi.RowHandle = h.RowIndex; hi.HitTest = GridHitTest.RowCell; break;
				case DataGridViewHitTestType.RowHeader: hi.RowHandle = h.RowIndex; hi.HitTest = GridHitTest.RowIndicator; break;
				case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
				case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnButton; break;
				case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
				case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
				default: hi.HitTest = GridHitTest.EmptyRow; break;
			}
			return hi;
		}
		public GridViewInfo GetViewInfo() => new GridViewInfo(this);
		readonly DevExpress.XtraGrid.Scrolling.ScrollInfo scrollInfo;
		internal Rectangle RowBounds(int rowHandle) { var g = ShownGrid; return g == null || !IsValidRowHandle(rowHandle) || rowHandle >= g.RowCount ? Rectangle.Empty : g.GetRowDisplayRectangle(rowHandle, false); }
		internal Rectangle ColumnBounds(GridColumn col) { var g = ShownGrid; int i = ColumnIndexOf(col); return g == null || i < 0 ? Rectangle.Empty : g.GetCellDisplayRectangle(i, -1, false); }

		// groups and details are not shown; these keep the calls harmless
		public void ExpandAllGroups() { }
		public void CollapseAllGroups() { }
		public bool GetRowExpanded(int rowHandle) => true;
		public object GetGroupRowValue(int rowHandle) => null;
		public object GetGroupRowValue(int rowHandle, GridColumn column) => null;
		public void SetMasterRowExpanded(int rowHandle, bool expand) { }
		public void SetMasterRowExpanded(int rowHandle, int relationIndex, bool expand) { }
		public bool IsLastRow => FocusedRowHandle == RowCount - 1;
		/// <summary>
		/// This stub never returns Partially: a row that is only partly on screen still counts as
		/// Visible. DevExpress reports such rows as Partially.
		/// </summary>
		public RowVisibleState IsRowVisible(int rowHandle) { var g = ShownGrid; return g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount && g.Rows[rowHandle].Displayed ? RowVisibleState.Visible : RowVisibleState.Hidden; }
		/// <summary>
		/// In this stub both loading panel methods do nothing. In DevExpress they show and hide a
		/// loading indicator over the view.
		/// </summary>
		public void ShowLoadingPanel() { }
		public void HideLoadingPanel() { }
		public string GetFocusedDisplayText() => GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);
		public bool IsCellSelected(int rowHandle, GridColumn column) { var g = ShownGrid; int ci = ColumnIndexOf(column); return g != null && ci >= 0 && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount && g[ci, rowHandle].Selected; }
		public GridCell[] GetSelectedCells()
		{
			var g = ShownGrid;
			if (g == null) return new GridCell[0];
			var cells = g.SelectedCells.Cast<DataGridViewCell>().Where(c => ColumnAt(c.ColumnIndex) != null).Select(c => new GridCell(c.RowIndex, ColumnAt(c.ColumnIndex))).OrderBy(c => c.RowHandle).ToArray();
			return cells;
		}
		public void RefreshRowCell(int rowHandle, GridColumn column) { var g = ShownGrid; int ci = ColumnIndexOf(column); if (g != null && ci >= 0 && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.InvalidateCell(ci, rowHandle); }
		public void InvalidateFooter() => Invalidate();
		public void InvalidateColumnHeader(GridColumn column) => Invalidate();
		public void UpdateTotalSummary() => gridControl?.Footer.Invalidate();
		internal override void OnDataChanged() { if (OptionsBehavior.AutoUpdateTotalSummary) UpdateTotalSummary(); }
		internal void PaintFooter(PaintEventArgs e)
		{
			var g = ShownGrid;
			if (g == null) return;
			var cache = new GraphicsCache(e.Graphics);
			for (int i = 0; i < gridColumns.Count; i++) {
				var col = gridColumns[i];
				var r = g.GetColumnDisplayRectangle(i, false);
				if (r.Width <= 0) continue;
				var bounds = new Rectangle(r.X, 1, r.Width, gridControl.Footer.Height - 2);
				var a = new FooterCellCustomDrawEventArgs(cache, col, bounds, new AppearanceObject { Font = g.Font, ForeColor = g.ForeColor });
				CustomDrawFooterCell?.Invoke(this, a);
				if (a.Handled) continue;
				var text = string.Join(" ", col.Summary.Where(s => s.SummaryType != SummaryItemType.None).Select(s => FormatSummary(s, CalcSummary(s, col))));
				TextRenderer.DrawText(e.Graphics, text, g.Font, bounds, g.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}
		static string FormatSummary(GridSummaryItem s, object v)
		{
			if (v == null) return "";
			try { return string.IsNullOrEmpty(s.DisplayFormat) ? Convert.ToString(v, System.Globalization.CultureInfo.CurrentCulture) : string.Format(s.DisplayFormat.Contains("{") ? s.DisplayFormat : "{0:" + s.DisplayFormat + "}", v); }
			catch (FormatException) { return Convert.ToString(v); }
		}
		public void UpdatePreview() => Invalidate();
		public DevExpress.XtraGrid.Export.BaseExportLink CreateExportLink(DevExpress.XtraExport.IExportProvider provider) => new DevExpress.XtraGrid.Export.BaseExportLink(this, provider);

		// events
		public event RowCellStyleEventHandler RowCellStyle;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
		public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
		public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
		/// <summary>
		/// These two events are never raised in this stub, because it draws no group rows and no
		/// preview rows. DevExpress raises them while painting those rows.
		/// </summary>
		public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
		public event RowObjectCustomDrawEventHandler CustomDrawRowPreview;
		public event CustomDrawEventHandler CustomDrawEmptyForeground;
		/// <summary>
		/// None of the events from here through ShowFilterPopupListBox are raised by this stub, so
		/// row heights, preview text, per-cell editors and filter popup lists stay unchanged. In
		/// DevExpress, handlers of these events can change each of them.
		/// </summary>
		public event CalcPreviewTextEventHandler CalcPreviewText;
		public event RowHeightEventHandler CalcRowHeight;
		public event CustomRowCellEditEventHandler CustomRowCellEdit;
		public event PopupMenuShowingEventHandler PopupMenuShowing;
		public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
		public event EventHandler RowCountChanged;
		/// <summary>
		/// Group row collapsing and the two drag-object events are never raised in this stub.
		/// DevExpress raises them when a group row is collapsed and when a column header or band is
		/// dragged.
		/// </summary>
		public event RowAllowEventHandler GroupRowCollapsing;
		public event DragObjectDropEventHandler DragObjectDrop;
		public event DragObjectOverEventHandler DragObjectOver;

		internal override void RowCountChangedInternal() { RowCountChanged?.Invoke(this, EventArgs.Empty); OnDataChanged(); }
		internal override void ApplyViewOptions(DataGridView g)
		{
			g.RowHeadersVisible = OptionsView.ShowIndicator;
			gridControl.Footer.Visible = OptionsView.ShowFooter;
			if (IndicatorWidth > 0) g.RowHeadersWidth = Math.Max(4, IndicatorWidth);
			g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
			g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			// Columns that fill the width need no horizontal bar; Mono's grid could toggle the two bars for ever while painting.
			g.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
			if (OptionsView.ColumnAutoWidth) { float scale = Math.Min(1f, 60000f / Math.Max(1, gridColumns.Sum(c => Math.Max(1, c.Width)))); foreach (DataGridViewColumn dc in g.Columns) { var c = ColumnAt(dc.Index); if (c != null) { dc.FillWeight = Math.Max(1, c.Width) * scale; if (c.OptionsColumn.FixedWidth) dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None; } } }
			g.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
			if (OptionsView.RowAutoHeight) g.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			if (RowHeight > 0) g.RowTemplate.Height = RowHeight;
			g.CellBorderStyle = OptionsView.ShowVerticalLines == DefaultBoolean.False && OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None
				: OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal
				: OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
			g.ReadOnly = !IsEditable;
			g.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
		}
		internal override void OnColumnHeaderClick(DataGridViewCellMouseEventArgs e)
		{
			var col = ColumnAt(e.ColumnIndex);
			if (e.Button != MouseButtons.Left || col == null || !OptionsCustomization.AllowSort || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
			var order = col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
			if ((Control.ModifierKeys & Keys.Shift) == 0) SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(col, order) });
			else SortInfo.Add(new GridColumnSortInfo(col, order));
			LayoutChanged();
			EndSortingRaise();
		}
		void EndSortingRaise() { }
		protected override void OnMouseClicked(MouseEventArgs e)
		{
			var hi = CalcHitInfo(e.Location);
			if (e.Button == MouseButtons.Right && (hi.HitTest == GridHitTest.Column || hi.InRow)) {
				var menuType = hi.InRow ? GridMenuType.Row : GridMenuType.Column;
				var menu = menuType == GridMenuType.Column && OptionsMenu.EnableColumnMenu ? new Menu.GridViewColumnMenu(this, hi.Column) : null;
				var a = new PopupMenuShowingEventArgs(menuType, menu, hi, e.Location);
				PopupMenuShowing?.Invoke(this, a);
				if (a.Allow && a.Menu != null && a.Menu.Items.Count > 0) a.Menu.ShowPopup(gridControl, e.Location);
			}
		}
		internal override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
		{
			var col = ColumnAt(e.ColumnIndex);
			if (col == null || !IsValidRowHandle(e.RowIndex)) return;
			var app = new AppearanceObject();
			app.Assign(Appearance.Row);
			if (OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 1) app.Assign(Appearance.EvenRow);
			app.Assign(col.AppearanceCell);
			if (RowCellStyle != null) { var rc = new RowCellStyleEventArgs(e.RowIndex, col, app, GetRowCellValue(e.RowIndex, col)); RowCellStyle(this, rc); }
			if (!app.BackColor.IsEmpty) e.CellStyle.BackColor = app.BackColor;
			if (!app.ForeColor.IsEmpty) e.CellStyle.ForeColor = app.ForeColor;
			if (app.Options.UseFont || app.FontStyleDelta != FontStyle.Regular) e.CellStyle.Font = app.FontStyleDelta != FontStyle.Regular ? new Font(app.Font, app.Font.Style | app.FontStyleDelta) : app.Font;
			var ha = col.AppearanceCell.TextOptions.HAlignment;
			if (ha == HorzAlignment.Far) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; else if (ha == HorzAlignment.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			if (Appearance.FocusedRow.BackColor.A == 255) e.CellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
		}
		internal override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			var cache = new GraphicsCache(e.Graphics);
			if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && CustomDrawCell != null) {
				var col = ColumnAt(e.ColumnIndex);
				var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
				var a = new RowCellCustomDrawEventArgs(cache, e.CellBounds, app, e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue));
				a.defaultDraw = () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
				CustomDrawCell(this, a);
				e.Handled = a.Handled;
			}
			else if (e.RowIndex >= 0 && e.ColumnIndex < 0 && CustomDrawRowIndicator != null) {
				var a = new RowIndicatorCustomDrawEventArgs(cache, e.RowIndex, e.CellBounds, new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font });
				a.defaultDraw = () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
				CustomDrawRowIndicator(this, a);
				if (!a.Handled && !string.IsNullOrEmpty(a.Info.DisplayText)) {
					e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
					TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
					e.Handled = true;
				}
				else e.Handled = a.Handled;
			}
			else if (e.RowIndex < 0 && e.ColumnIndex >= 0 && CustomDrawColumnHeader != null) {
				var a = new ColumnHeaderCustomDrawEventArgs(cache, e.CellBounds, ColumnAt(e.ColumnIndex), new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font });
				a.defaultDraw = () => e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
				CustomDrawColumnHeader(this, a);
				if (!a.Handled && a.Info.AllowColoring && !a.Appearance.BackColor.IsEmpty) { e.CellStyle.BackColor = a.Appearance.BackColor; e.Paint(e.ClipBounds, DataGridViewPaintParts.All); a.Handled = true; }
				e.Handled = a.Handled;
			}
		}
		internal override void OnGridPaint(PaintEventArgs e)
		{
			if (RowCount != 0 || CustomDrawEmptyForeground == null) return;
			var g = ShownGrid;
			var top = g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0;
			var a = new CustomDrawEventArgs(new GraphicsCache(e.Graphics), new Rectangle(0, top, g.ClientSize.Width, Math.Max(0, g.ClientSize.Height - top)), Appearance.Empty);
			CustomDrawEmptyForeground(this, a);
		}
	}
	public enum RowVisibleState { Hidden, Visible, Partially }

	public class GridCell
	{
		public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
	}

	// event data
	public class RowCellStyleEventArgs : EventArgs
	{
		public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue) { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public AppearanceObject Appearance { get; }
		public object CellValue { get; }
	}
	public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

	public class RowIndicatorCustomDrawEventArgs : RowObjectCustomDrawEventArgs
	{
		public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance) : base(cache, rowHandle, bounds, appearance) { Info = new IndicatorObjectInfoArgs(rowHandle, bounds); }
		public new IndicatorObjectInfoArgs Info { get; }
	}
	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
	public class IndicatorObjectInfoArgs
	{
		public IndicatorObjectInfoArgs(int rowHandle, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; }
		public int RowHandle { get; }
		public Rectangle Bounds { get; }
		public bool IsRowIndicator => RowHandle >= 0;
		public string DisplayText { get; set; } = "";
		public int ImageIndex { get; set; } = -1;
		public bool AllowColoring { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}

	public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
	{
		public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, AppearanceObject appearance) : base(cache, bounds, appearance) { Column = column; Info = new GridColumnInfoArgs(column, bounds); }
		public GridColumn Column { get; }
		public GridColumnInfoArgs Info { get; }
	}
	public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

	public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
	{
		public FooterCellCustomDrawEventArgs(GraphicsCache cache, GridColumn column, Rectangle bounds, AppearanceObject appearance) : base(cache, bounds, appearance) { Column = column; }
		public GridColumn Column { get; }
	}
	public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

	public class CalcPreviewTextEventArgs : EventArgs
	{
		public CalcPreviewTextEventArgs(int rowHandle, object row, string previewText) { RowHandle = rowHandle; Row = row; PreviewText = previewText; }
		public int RowHandle { get; }
		public object Row { get; }
		public string PreviewText { get; set; }
	}
	public delegate void CalcPreviewTextEventHandler(object sender, CalcPreviewTextEventArgs e);

	public class RowHeightEventArgs : EventArgs
	{
		public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
		public int RowHandle { get; }
		public int RowHeight { get; set; }
	}
	public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

	public class CustomRowCellEditEventArgs : EventArgs
	{
		public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public RepositoryItem RepositoryItem { get; set; }
	}
	public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

	public class PopupMenuShowingEventArgs : EventArgs
	{
		public PopupMenuShowingEventArgs(GridMenuType menuType, Menu.GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; }
		public GridMenuType MenuType { get; }
		public Menu.GridViewMenu Menu { get; set; }
		public GridHitInfo HitInfo { get; }
		public Point Point { get; }
		public bool Allow { get; set; } = true;
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

	public class FilterPopupListBoxEventArgs : EventArgs
	{
		public FilterPopupListBoxEventArgs(GridColumn column, RepositoryItemComboBox comboBox) { Column = column; ComboBox = comboBox; }
		public GridColumn Column { get; }
		public RepositoryItemComboBox ComboBox { get; }
	}
	public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);


}


namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, ColumnPanel, ColumnEdge, ColumnFilterButton, GroupPanel, GroupPanelColumn, Footer, RowFooter, EmptyRow, RowPreview, RowDetail, RowEdge, RowGroupButton, FilterPanel, FixedLeftDiv, FixedRightDiv, VScrollBar, HScrollBar, CustomizationForm, MasterTabPageHeader, RowIndicatorEdge, Band, BandEdge, BandPanel }

	public class GridHitInfo
	{
		public Point HitPoint { get; set; }
		public GridHitTest HitTest { get; set; }
		public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
		public GridColumn Column { get; set; }
		public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.RowPreview;
		public bool InRowCell => HitTest == GridHitTest.RowCell;
		public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnButton || HitTest == GridHitTest.ColumnFilterButton;
		public bool InColumnPanel => InColumn || HitTest == GridHitTest.ColumnPanel || HitTest == GridHitTest.ColumnEdge;
	}

	public class GridViewInfo
	{
		readonly GridView view;
		public GridViewInfo(GridView view) { this.view = view; ColumnsInfo = new GridColumnsInfo(view); }
		public GridColumnsInfo ColumnsInfo { get; }
		public GridRowInfo GetGridRowInfo(int rowHandle) { var b = view.RowBounds(rowHandle); return b.IsEmpty ? null : new GridRowInfo(rowHandle, b); }
		public int GetColumnLeftCoord(GridColumn column) => view.ColumnBounds(column).Left;
		public int CalcRealViewHeight(Rectangle viewRect, bool min)
		{
			var g = view.ShownGrid;
			if (g == null) return viewRect.Height;
			int h = (g.ColumnHeadersVisible ? g.ColumnHeadersHeight : 0) + 2;
			foreach (DataGridViewRow r in g.Rows) h += r.Height;
			return h;
		}
		public GridViewRects ViewRects => new GridViewRects(view);
	}
	public class GridViewRects
	{
		internal GridViewRects(GridView view) { var g = view.GridControl?.Grid; ColumnPanel = g == null ? Rectangle.Empty : new Rectangle(0, 0, g.ClientSize.Width, g.ColumnHeadersHeight); IndicatorWidth = g != null && g.RowHeadersVisible ? g.RowHeadersWidth : 0; }
		Rectangle ColumnPanel { get; }
		public int IndicatorWidth { get; }
		public int ColumnPanelWidth => ColumnPanel.Width - IndicatorWidth;
	}
	public class GridRowInfo
	{
		public GridRowInfo(int rowHandle, Rectangle bounds) { RowHandle = rowHandle; Bounds = bounds; }
		public int RowHandle { get; }
		public Rectangle Bounds { get; }
	}
	public class GridGroupRowInfo : GridRowInfo
	{
		public GridGroupRowInfo(int rowHandle, Rectangle bounds, GridColumn column) : base(rowHandle, bounds) { Column = column; }
		public GridColumn Column { get; }
		public string GroupText { get; set; } = "";
		public Rectangle ButtonBounds { get; set; }
	}
	public class GridDataRowInfo : GridRowInfo { public GridDataRowInfo(int rowHandle, Rectangle bounds) : base(rowHandle, bounds) { } }
	public class GridColumnInfoArgs
	{
		public GridColumnInfoArgs(GridColumn column, Rectangle bounds) { Column = column; Bounds = bounds; }
		public bool AllowColoring { get; set; }
		public GridColumn Column { get; }
		public Rectangle Bounds { get; }
	}
	public class GridColumnsInfo
	{
		readonly GridView view;
		internal GridColumnsInfo(GridView view) { this.view = view; }
		public int Count => view.VisibleColumns.Count();
		public GridColumnInfoArgs this[GridColumn column] { get { var b = view.ColumnBounds(column); return b.IsEmpty ? null : new GridColumnInfoArgs(column, b); } }
	}
}

namespace DevExpress.XtraGrid.Scrolling
{
	// Scroll bar state of a grid view, read from the DataGridView that shows it.
	public class ScrollInfo
	{
		readonly DevExpress.XtraGrid.Views.Grid.GridView view;
		internal ScrollInfo(DevExpress.XtraGrid.Views.Grid.GridView view) { this.view = view; }
		ScrollBar Bar(bool vertical) => view.ShownGrid?.Controls.OfType<ScrollBar>().FirstOrDefault(b => vertical ? b is VScrollBar : b is HScrollBar);
		public bool VScrollVisible => Bar(true)?.Visible ?? false;
		public bool HScrollVisible => Bar(false)?.Visible ?? false;
		public int VScrollSize => SystemInformation.VerticalScrollBarWidth;
		public int HScrollSize => SystemInformation.HorizontalScrollBarHeight;
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	// Drag-over data of a grid drag-drop behaviour: the row insert position and action the grid proposes.
	public class DragOverGridEventArgs : DevExpress.Utils.DragDrop.DragOverEventArgs
	{
		public static DragOverGridEventArgs GetDragOverGridEventArgs(DevExpress.Utils.DragDrop.DragOverEventArgs e)
		{
			var a = new DragOverGridEventArgs { Source = e.Source, Target = e.Target, Data = e.Data, Location = e.Location, KeyState = e.KeyState };
			a.Action = e.Action == DevExpress.Utils.DragDrop.DragDropActions.None ? DevExpress.Utils.DragDrop.DragDropActions.Move : e.Action;
			a.InsertType = e.InsertType == DevExpress.Utils.DragDrop.InsertType.None ? DevExpress.Utils.DragDrop.InsertType.Before : e.InsertType;
			a.InsertIndicatorLocation = e.InsertIndicatorLocation;
			if (e.Target is GridView v && v.GridControl != null) { var hi = v.CalcHitInfo(v.GridControl.PointToClient(e.Location));  }
			return a;
		}
	}
}
