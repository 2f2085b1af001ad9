// Stand-in for DevExpress XtraGrid base views (BaseView, ColumnView: rows, cells, focus, selection, sorting), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Dragging;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public abstract class BaseView : Component, ISupportInitialize
	{
		internal GridControl gridControl;
		protected int lockCount;
		public string Name { get; set; } = "";
		public virtual GridControl GridControl { get => gridControl; set => gridControl = value; }
		public bool IsDetailView => ParentView != null;
		public BaseView ParentView { get; internal set; }
		public int SourceRowHandle { get; internal set; } = -1;
		public virtual object DataSource => gridControl?.DataSource;
		public virtual void BeginInit() { lockCount++; }
		public virtual void EndInit() { if (lockCount > 0) lockCount--; if (lockCount == 0) LayoutChanged(); }
		public virtual void BeginUpdate() { lockCount++; }
		public virtual void EndUpdate() { if (lockCount > 0) lockCount--; if (lockCount == 0) LayoutChanged(); }
		public void BeginDataUpdate() => BeginUpdate();
		public void EndDataUpdate() { EndUpdate(); RefreshData(); }
		public virtual void LayoutChanged() { }
		public virtual void RefreshData() { }
		public virtual object GetRow(int rowHandle) => null;
		public void Invalidate() => gridControl?.Grid.Invalidate();
		public void Focus() => gridControl?.Grid.Focus();

		public event KeyEventHandler KeyDown;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseMove;
		public event EventHandler Click;
		public event EventHandler DoubleClick;
		internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
		internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
		internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
		internal void RaiseMouse(MouseEventArgs e, int kind)
		{
			if (kind == 0) MouseDown?.Invoke(this, e); else if (kind == 2) MouseMove?.Invoke(this, e); else OnMouseClicked(e);
		}
		protected virtual void OnMouseClicked(MouseEventArgs e) { }
	}

	public class ViewFilter
	{
		readonly ColumnView view;
		internal ViewFilter(ColumnView view) { this.view = view; }
		IEnumerable<string> Parts => view.Columns.Select(c => c.FilterInfo?.FilterString).Where(s => !string.IsNullOrEmpty(s));
		public string Expression => string.Join(" And ", Parts.Select(p => Count > 1 ? "(" + p + ")" : p));
		public int Count => Parts.Count();
		public void Clear() { view.ClearColumnsFilter(); }
	}

	// Rows of the data source in view order; a row handle is the index in this list.
	public abstract class ColumnView : BaseView
	{
		internal List<object> rows = new List<object>();
		List<int> rowSource = new List<int>();
		internal IList list;
		PropertyDescriptorCollection props;
		int focusedRowHandle = GridControl.InvalidRowHandle;
		GridColumn focusedColumn;
		bool suppressFocusEvents;

		protected ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); ActiveFilter = new ViewFilter(this); }
		public GridColumnCollection Columns { get; }
		public GridColumnSortInfoCollection SortInfo { get; }
		public ViewFilter ActiveFilter { get; }
		bool activeFilterEnabled = true;
		public bool ActiveFilterEnabled { get => activeFilterEnabled; set { activeFilterEnabled = value; OnFilterChanged(); } }
		public override object DataSource => list ?? gridControl?.GetList();
		internal virtual GridColumn CreateColumn() => new GridColumn();
		public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.RawVisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
		// Setting a column's VisibleIndex inserts it there and shifts the others, as in the grid.
		internal void MoveVisible(GridColumn col, int index)
		{
			if (lockCount == 0) {
				var order = VisibleColumns.Where(c => c != col).ToList();
				if (col.Visible) order.Insert(Math.Min(Math.Max(index, 0), order.Count), col);
				for (int i = 0; i < order.Count; i++) order[i].RawVisibleIndex = i;
			}
			OnColumnsChanged();
		}
		public void ClearSorting() => SortInfo.Clear();
		public void ClearColumnsFilter() { lockCount++; foreach (var c in Columns) c.FilterInfo = new ColumnFilterInfo(); lockCount--; OnFilterChanged(); }
		internal void OnFilterChanged() { if (lockCount == 0 && gridControl?.View == this) RefreshData(); }
		// The filter (criteria text, close to DataView.RowFilter syntax) is applied through a DataTable copy of the rows.
		List<int> Filter(List<object> source)
		{
			var all = Enumerable.Range(0, source.Count).ToList();
			var expr = ActiveFilter.Expression;
			if (!ActiveFilterEnabled || expr.Length == 0 || source.Count == 0) return all;
			try {
				var t = new DataTable();
				var cols = new List<GridColumn>();
				foreach (PropertyDescriptor pd in props ?? new PropertyDescriptorCollection(null)) { t.Columns.Add(pd.Name, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType); cols.Add(Columns[pd.Name] ?? new GridColumn { FieldName = pd.Name }); }
				foreach (var c in Columns.Where(c => !t.Columns.Contains(c.FieldName) && c.FieldName.Length > 0)) { t.Columns.Add(c.FieldName, GetColumnType(c)); cols.Add(c); }
				for (int i = 0; i < source.Count; i++) t.Rows.Add(cols.Select(c => GetValue(source[i], i, c) ?? DBNull.Value).ToArray());
				var keep = new HashSet<DataRow>(t.Select(expr));
				return all.Where(i => keep.Contains(t.Rows[i])).ToList();
			}
			catch (Exception) { return all; }
		}
		public void PopulateColumns() { Columns.Clear(); PopulateFrom(GetProps()); }
		public void PopulateColumns(object dataSource) { Columns.Clear(); PopulateFrom(ListBindingHelper.GetListItemProperties(dataSource)); }
		void PopulateFrom(PropertyDescriptorCollection pds)
		{
			if (pds == null) return;
			BeginUpdate();
			int i = 0;
			foreach (PropertyDescriptor pd in pds) { var c = CreateColumn(); c.FieldName = pd.Name; c.Caption = pd.DisplayName; c.Name = "col" + pd.Name; Columns.Add(c); c.VisibleIndex = i++; }
			EndUpdate();
		}

		// data
		PropertyDescriptorCollection GetProps() => list == null ? null : ListBindingHelper.GetListItemProperties(list);
		public override void RefreshData()
		{
			if (gridControl == null) return;
			list = gridControl.GetList();
			props = GetProps();
			if (Columns.Count == 0 && props != null && props.Count > 0) PopulateFrom(props);
			var old = focusedRowHandle >= 0 && focusedRowHandle < rows.Count ? rows[focusedRowHandle] : null;
			var items = list.Cast<object>().ToList();
			rowSource = Filter(items);
			rows = rowSource.Select(i => items[i]).ToList();
			SortRows();
			LayoutChanged();
			RowCountChangedInternal();
			int h = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(old == null ? (focusedRowHandle < 0 ? 0 : focusedRowHandle) : (rows.IndexOf(old) < 0 ? focusedRowHandle : rows.IndexOf(old)), rows.Count - 1));
			SetFocusedRowHandle(h, true);
		}
		internal virtual void RowCountChangedInternal() { }
		internal virtual void OnDataChanged() { }
		// The footer totals of the grid's column summaries, with CustomSummaryCalculate for the custom ones.
		internal object CalcSummary(GridSummaryItem item, GridColumn col)
		{
			var c = string.IsNullOrEmpty(item.FieldName) ? col : Columns[item.FieldName] ?? new GridColumn { FieldName = item.FieldName };
			var values = rows.Select((r, i) => GetValue(r, rowSource[i], c)).Where(v => v != null && !(v is DBNull)).ToList();
			decimal Dec(object v) { try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { return 0m; } }
			switch (item.SummaryType) {
				case SummaryItemType.Count: return rows.Count;
				case SummaryItemType.Sum: return values.Sum(Dec);
				case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(Dec);
				case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
				case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
				case SummaryItemType.Custom:
					if (CustomSummaryCalculate == null) return null;
					var e = new CustomSummaryEventArgs { SummaryProcess = CustomSummaryProcess.Start, IsTotalSummary = true, Item = item };
					CustomSummaryCalculate(this, e);
					for (int i = 0; i < rows.Count && !e.TotalValueReady; i++) { e.SummaryProcess = CustomSummaryProcess.Calculate; e.RowHandle = i; e.FieldValue = GetValue(rows[i], rowSource[i], c); CustomSummaryCalculate(this, e); }
					e.SummaryProcess = CustomSummaryProcess.Finalize;
					CustomSummaryCalculate(this, e);
					return e.TotalValue;
			}
			return null;
		}
		internal void ApplySort() { if (gridControl != null && lockCount == 0) { SortRows(); ShownGrid?.Invalidate(); } }
		internal void OnSortChanged(GridColumn col)
		{
			SortInfo.RemoveAll(s => s.Column == col);
			if (col.SortOrder != ColumnSortOrder.None) SortInfo.Add(new GridColumnSortInfo(col, col.SortOrder)); else ApplySort();
		}
		void SortRows()
		{
			var keys = SortInfo.Where(s => s.SortOrder != ColumnSortOrder.None).ToList();
			if (keys.Count == 0 || rows.Count < 2) return;
			var sorted = rows.Select((r, i) => new KeyValuePair<object, int>(r, rowSource[i])).ToList();
			sorted.Sort((a, b) => {
				foreach (var k in keys) {
					int r = CompareRows(k.Column, a.Key, a.Value, b.Key, b.Value, k.SortOrder);
					if (r != 0) return k.SortOrder == ColumnSortOrder.Descending ? -r : r;
				}
				return a.Value.CompareTo(b.Value);
			});
			rows = sorted.Select(p => p.Key).ToList();
			rowSource = sorted.Select(p => p.Value).ToList();
		}
		int CompareRows(GridColumn col, object r1, int i1, object r2, int i2, ColumnSortOrder order)
		{
			object v1 = GetValue(r1, i1, col), v2 = GetValue(r2, i2, col);
			if (col.SortMode == ColumnSortMode.Custom && CustomColumnSort != null) {
				var e = new CustomColumnSortEventArgs(col, v1, v2, order);
				CustomColumnSort(this, e);
				if (e.Handled) return e.Result;
			}
			if (col.SortMode == ColumnSortMode.DisplayText) return string.Compare(GetDisplayText(col, v1, i1), GetDisplayText(col, v2, i2), StringComparison.CurrentCulture);
			if (v1 is DBNull) v1 = null; if (v2 is DBNull) v2 = null;
			if (v1 == null || v2 == null) return v1 == null ? (v2 == null ? 0 : -1) : 1;
			try { return Comparer.Default.Compare(v1, v2); } catch (ArgumentException) { return string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCulture); }
		}

		internal Type GetColumnType(GridColumn col)
		{
			var pd = props?.Find(col.FieldName, true);
			if (pd != null) return pd.PropertyType;
			switch (col.UnboundType) {
				case UnboundColumnType.Integer: return typeof(int);
				case UnboundColumnType.Decimal: return typeof(decimal);
				case UnboundColumnType.DateTime: return typeof(DateTime);
				case UnboundColumnType.String: return typeof(string);
				case UnboundColumnType.Boolean: return typeof(bool);
			}
			return typeof(object);
		}
		internal object GetValue(object row, int listIndex, GridColumn col)
		{
			if (row == null || col == null) return null;
			if (col.UnboundType != UnboundColumnType.Bound || props?.Find(col.FieldName, true) == null) {
				if (col.UnboundType == UnboundColumnType.Bound && row is DataRowView drv0 && drv0.Row.Table.Columns.Contains(col.FieldName)) return drv0[col.FieldName];
				if (col.UnboundType == UnboundColumnType.Bound && row is IDictionary<string, object> dyn) return dyn.TryGetValue(col.FieldName, out var dv) ? dv : null;
				if (col.UnboundType == UnboundColumnType.Bound && col.FieldName.Contains(".")) {
					object o = row;
					foreach (var part in col.FieldName.Split('.')) o = o == null ? null : TypeDescriptor.GetProperties(o).Find(part, true)?.GetValue(o);
					return o;
				}
				var e = new CustomColumnDataEventArgs(col, listIndex, null, true, row);
				CustomUnboundColumnData?.Invoke(this, e);
				return e.Value;
			}
			return props.Find(col.FieldName, true).GetValue(row);
		}
		internal string GetDisplayText(GridColumn col, object value, int listIndex)
		{
			var fmt = col.DisplayFormat.FormatType == FormatType.None && col.ColumnEdit != null ? col.ColumnEdit.DisplayFormat : col.DisplayFormat;
			string text = value == null || value is DBNull ? "" : col.ColumnEdit != null && !(col.ColumnEdit is RepositoryItemCheckEdit) ? col.ColumnEdit.GetDisplayText(fmt, value) : fmt.GetDisplayText(value);
			if (CustomColumnDisplayText != null) {
				var e = new CustomColumnDisplayTextEventArgs(col, value, text, listIndex);
				CustomColumnDisplayText(this, e);
				text = e.DisplayText;
			}
			return text;
		}

		// row handle API
		public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
		/// <summary>
		/// Always false, because this stub has no grouping and every valid handle is a data row.
		/// DevExpress returns true for group rows, whose handles are negative.
		/// </summary>
		public bool IsGroupRow(int rowHandle) => false;
		public virtual int RowCount => rows.Count;
		public int DataRowCount => rows.Count;
		public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
		public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
		public object GetFocusedRow() => GetRow(FocusedRowHandle);
		public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
		public int GetRowHandle(int listSourceRowIndex) { int h = rowSource.IndexOf(listSourceRowIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
		internal int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowSource[rowHandle] : -1;
		public int GetVisibleRowHandle(int rowVisibleIndex) => IsValidRowHandle(rowVisibleIndex) ? rowVisibleIndex : GridControl.InvalidRowHandle;
		public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
		public int LocateByValue(string fieldName, object value) { var c = Columns[fieldName] ?? new GridColumn { FieldName = fieldName }; for (int i = 0; i < rows.Count; i++) if (Equals(GetValue(rows[i], rowSource[i], c), value)) return i; return GridControl.InvalidRowHandle; }
		public int LocateByValue(int startRowHandle, GridColumn column, object value) { for (int i = Math.Max(0, startRowHandle); i < rows.Count; i++) if (Equals(GetValue(rows[i], rowSource[i], column), value)) return i; return GridControl.InvalidRowHandle; }
		public ViewDataController DataController => new ViewDataController(this);
		public object GetRowCellValue(int rowHandle, GridColumn column) => IsValidRowHandle(rowHandle) ? GetValue(rows[rowHandle], rowSource[rowHandle], column) : null;
		public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
		public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetDisplayText(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle));
		public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);
		public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);
		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			if (!IsValidRowHandle(rowHandle) || column == null) return;
			var row = rows[rowHandle];
			var pd = props?.Find(column.FieldName, true);
			if (column.UnboundType != UnboundColumnType.Bound || pd == null) {
				CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowSource[rowHandle], value, false, row));
			}
			else {
				var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
				object v = value;
				if (v == null && row is DataRowView) v = DBNull.Value;
				else if (v != null && !(v is DBNull) && !t.IsInstanceOfType(v)) {
					try { v = v is string s && s.Length == 0 && t != typeof(string) ? (row is DataRowView ? DBNull.Value : null) : t.IsEnum ? Enum.Parse(t, v.ToString()) : Convert.ChangeType(v, t, CultureInfo.CurrentCulture); }
					catch (Exception) { return; }
				}
				pd.SetValue(row, v);
				if (row is DataRowView drv && drv.IsEdit) drv.EndEdit();
			}
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
			OnDataChanged();
			RefreshRow(rowHandle);
		}
		public void RefreshRow(int rowHandle) { var g = ShownGrid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.InvalidateRow(rowHandle); }
		public void UpdateCurrentRow() { CloseEditor(); }
		public void DeleteRow(int rowHandle)
		{
			if (!IsValidRowHandle(rowHandle)) return;
			var row = rows[rowHandle];
			if (row is DataRowView drv) drv.Delete(); else list?.Remove(row);
			RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, row));
			RefreshData();
		}

		// focus
		public virtual int FocusedRowHandle { get => focusedRowHandle; set => SetFocusedRowHandle(value, false); }
		internal void SetFocusedRowHandle(int value, bool force)
		{
			if (value != GridControl.InvalidRowHandle && !IsValidRowHandle(value) && value >= 0) value = rows.Count > 0 ? rows.Count - 1 : GridControl.InvalidRowHandle;
			int prev = focusedRowHandle;
			if (prev == value && !force) return;
			focusedRowHandle = value;
			var g = ShownGrid;
			if (g != null && !suppressFocusEvents && IsValidRowHandle(value) && value < g.RowCount && g.ColumnCount > 0) {
				suppressFocusEvents = true;
				try {
					int ci = g.CurrentCell?.ColumnIndex ?? FirstVisibleCell(g);
					if (ci < 0 || !g.Columns[ci].Visible) ci = FirstVisibleCell(g);
					if (ci >= 0) { g.CurrentCell = g[ci, value]; if (!MultiSelectEnabled) { g.ClearSelection(); g.Rows[value].Selected = true; } }
				}
				catch (InvalidOperationException) { }
				finally { suppressFocusEvents = false; }
			}
			if (prev != value) RaiseFocusedRowChanged(prev, value);
		}
		static int FirstVisibleCell(DataGridView g) { foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index; return -1; }
		void RaiseFocusedRowChanged(int prev, int value)
		{
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value));
			FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(value, GetRow(value)));
		}
		public GridColumn FocusedColumn {
			get => focusedColumn ?? (IsValidRowHandle(focusedRowHandle) ? VisibleColumns.FirstOrDefault() : null);
			set {
				if (focusedColumn == value) return;
				var prev = focusedColumn; focusedColumn = value;
				var g = ShownGrid; int ci = ColumnIndexOf(value);
				if (g != null && ci >= 0 && IsValidRowHandle(focusedRowHandle) && focusedRowHandle < g.RowCount && !suppressFocusEvents) { suppressFocusEvents = true; try { g.CurrentCell = g[ci, focusedRowHandle]; } catch (InvalidOperationException) { } finally { suppressFocusEvents = false; } }
				FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
			}
		}
		public void MoveLast() => FocusedRowHandle = rows.Count - 1;
		public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
		public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
		public virtual void MakeRowVisible(int rowHandle) => MakeRowVisible(rowHandle, false);
		public virtual void MakeRowVisible(int rowHandle, bool invalidate)
		{
			var g = ShownGrid;
			if (g == null || !IsValidRowHandle(rowHandle) || rowHandle >= g.RowCount) return;
			if (rowHandle < g.FirstDisplayedScrollingRowIndex || rowHandle >= g.FirstDisplayedScrollingRowIndex + g.DisplayedRowCount(false))
				try { g.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { }
		}
		public void MakeColumnVisible(GridColumn column) { var g = ShownGrid; int ci = ColumnIndexOf(column); if (g != null && ci >= 0 && g.Columns[ci].Visible && !g.Columns[ci].Frozen) try { g.FirstDisplayedScrollingColumnIndex = ci; } catch (InvalidOperationException) { } }
		public int TopRowIndex {
			get => ShownGrid?.FirstDisplayedScrollingRowIndex ?? 0;
			set { var g = ShownGrid; if (g != null && value >= 0 && value < g.RowCount) try { g.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
		}

		// selection
		internal virtual bool MultiSelectEnabled => false;
		public int SelectedRowsCount => GetSelectedRows().Length;
		public int[] GetSelectedRows()
		{
			var g = ShownGrid;
			if (g == null) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
			var sel = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Concat(g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Distinct().Where(IsValidRowHandle).OrderBy(i => i).ToArray();
			if (sel.Length == 0 && IsValidRowHandle(focusedRowHandle) && !MultiSelectEnabled) sel = new[] { focusedRowHandle };
			return sel;
		}
		public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
		public void SelectRow(int rowHandle) { var g = ShownGrid; if (g != null && IsValidRowHandle(rowHandle) && rowHandle < g.RowCount) g.Rows[rowHandle].Selected = true; }
		public void SelectRows(int startRowHandle, int endRowHandle) { for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) SelectRow(i); }
		public void ClearSelection() => ShownGrid?.ClearSelection();

		// editor
		public bool IsEditing => ShownGrid?.IsCurrentCellInEditMode ?? false;
		/// <summary>
		/// Wraps the grid's editing control in a new object on each read. Its EditValue is always
		/// the control's text as a string, whereas the DevExpress active editor holds a value of
		/// the editor's own type.
		/// </summary>
		public DevExpress.XtraEditors.BaseEdit ActiveEditor => ShownGrid?.EditingControl == null ? null : new InplaceEditor(ShownGrid.EditingControl);
		// The active cell editor seen as an editor: its value is the text of the grid's editing control.
		sealed class InplaceEditor : DevExpress.XtraEditors.BaseEdit
		{
			readonly Control inner;
			public InplaceEditor(Control inner) { this.inner = inner; }
			public override object EditValue { get => inner.Text; set => inner.Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
			public override string Text { get => inner.Text; set => inner.Text = value; }
			public override void SelectAll() => (inner as TextBoxBase)?.SelectAll();
		}
		public void ShowEditor() => ShownGrid?.BeginEdit(true);
		public void CloseEditor() { var g = ShownGrid; if (g != null && g.IsCurrentCellInEditMode) g.EndEdit(); }
		// Closes the cell editor and drops what was typed in it.
		public void HideEditor() { var g = ShownGrid; if (g != null && g.IsCurrentCellInEditMode) { g.CancelEdit(); g.EndEdit(); } }
		public void BestFitColumns() => ShownGrid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
		/// <summary>
		/// useRowsLimit is ignored here, so all displayed cells are measured either way. DevExpress
		/// uses this flag to limit the rows taken into account by the best fit.
		/// </summary>
		public void BestFitColumns(bool useRowsLimit) => BestFitColumns();

		// events
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
		public event FocusedColumnChangedEventHandler FocusedColumnChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CellValueChangedEventHandler CellValueChanging;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event CustomColumnSortEventHandler CustomColumnSort;
		public event CancelEventHandler ShowingEditor;
		public event EventHandler ShownEditor;
		public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
		public event RowObjectEventHandler RowUpdated;
		public event RowDeletedEventHandler RowDeleted;
		public event SelectionChangedEventHandler SelectionChanged;
		public event CustomSummaryEventHandler CustomSummaryCalculate;
		protected void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, focusedRowHandle));

		// the DataGridView the grid control shows
		internal virtual IEnumerable<GridColumn> ShownColumns => VisibleColumns;
		internal List<GridColumn> gridColumns = new List<GridColumn>();
		internal DataGridView ShownGrid => gridControl?.View == this ? gridControl.Grid : null;
		internal int ColumnIndexOf(GridColumn col) => gridColumns.IndexOf(col);
		internal GridColumn ColumnAt(int index) => index >= 0 && index < gridColumns.Count ? gridColumns[index] : null;
		internal void OnColumnsChanged() { if (lockCount == 0) LayoutChanged(); }
		internal virtual bool IsEditable => true;
		public override void LayoutChanged()
		{
			var g = ShownGrid;
			if (g == null || gridControl.View != this || lockCount > 0) return;
			suppressFocusEvents = true;
			try {
				var shown = ShownColumns.ToList();
				if (!shown.SequenceEqual(gridColumns) || g.ColumnCount != shown.Count) {
					g.RowCount = 0; g.Columns.Clear();
					foreach (var c in shown) {
						var t = GetColumnType(c);
						DataGridViewColumn dc = t == typeof(bool) || c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
						dc.SortMode = DataGridViewColumnSortMode.Programmatic;
						g.Columns.Add(dc);
					}
					gridColumns = shown;
				}
				for (int i = 0; i < shown.Count; i++) {
					var c = shown[i]; var dc = g.Columns[i];
					dc.HeaderText = c.Caption; dc.Name = c.Name; dc.Width = Math.Max(c.Width, 5); dc.ReadOnly = !IsEditable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
					dc.Frozen = c.Fixed == FixedStyle.Left && (i == 0 || g.Columns[i - 1].Frozen);
					dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				}
				ApplyViewOptions(g);
				if (g.RowCount != rows.Count) g.RowCount = g.ColumnCount == 0 ? 0 : rows.Count;
				g.MultiSelect = MultiSelectEnabled;
			}
			finally { suppressFocusEvents = false; }
			g.Invalidate();
		}
		internal virtual void ApplyViewOptions(DataGridView g) { }
		internal void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
		{
			var col = ColumnAt(e.ColumnIndex);
			if (col == null || !IsValidRowHandle(e.RowIndex)) return;
			var v = GetRowCellValue(e.RowIndex, col);
			e.Value = ShownGrid?.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? (object)(v is bool b && b) : GetDisplayText(col, v, GetDataSourceRowIndex(e.RowIndex));
		}
		internal void OnCellValuePushed(DataGridViewCellValueEventArgs e)
		{
			var col = ColumnAt(e.ColumnIndex);
			if (col != null) SetRowCellValue(e.RowIndex, col, col.ColumnEdit is RepositoryItemLookUpEditBase lk && e.Value is string s ? lk.GetKeyValueByDisplayText(s) ?? e.Value : e.Value);
		}
		internal void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
		{
			var a = new CancelEventArgs();
			ShowingEditor?.Invoke(this, a);
			e.Cancel = a.Cancel;
			if (!a.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty);
		}
		internal void OnCellValidating(DataGridViewCellValidatingEventArgs e)
		{
			if (!gridControl.Grid.IsCurrentCellInEditMode) return;
			var col = ColumnAt(e.ColumnIndex);
			// CellValueChanging fires once here, from the grid's cell validation while in edit
			// mode, and carries the formatted text. DevExpress raises it as the editor's value
			// changes during editing.
			if (col != null) CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, e.FormattedValue));
			if (ValidatingEditor == null) return;
			var a = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.FormattedValue);
			ValidatingEditor(this, a);
			var row = gridControl.Grid.Rows[e.RowIndex];
			if (!a.Valid) { e.Cancel = true; if (!string.IsNullOrEmpty(a.ErrorText)) row.ErrorText = a.ErrorText; }
			else row.ErrorText = "";
		}
		internal void OnCellEndEdit(DataGridViewCellEventArgs e)
		{
			RowUpdated?.Invoke(this, new RowObjectEventArgs(e.RowIndex, GetRow(e.RowIndex)));
		}
		internal void OnCurrentCellChanged()
		{
			if (suppressFocusEvents) return;
			var cell = ShownGrid?.CurrentCell;
			if (cell == null) return;
			var col = ColumnAt(cell.ColumnIndex);
			if (col != focusedColumn) { var prev = focusedColumn; focusedColumn = col; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col)); }
			if (cell.RowIndex != focusedRowHandle) { int prev = focusedRowHandle; focusedRowHandle = cell.RowIndex; RaiseFocusedRowChanged(prev, focusedRowHandle); }
		}
		internal void OnGridSelectionChanged() { if (!suppressFocusEvents) RaiseSelectionChanged(); }
		internal virtual void OnColumnHeaderClick(DataGridViewCellMouseEventArgs e) { }
		internal void OnColumnWidthChanged(DataGridViewColumnEventArgs e) { gridControl.Footer.Invalidate(); var c = ColumnAt(e.Column.Index); if (c != null && !suppressFocusEvents) { lockCount++; c.Width = e.Column.Width; lockCount--; } }
		internal virtual void OnCellFormatting(DataGridViewCellFormattingEventArgs e) { }
		internal virtual void OnCellPainting(DataGridViewCellPaintingEventArgs e) { }
		internal virtual void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e) { }
		internal virtual void OnGridPaint(PaintEventArgs e) { }
		internal void WriteSheet(ClosedXML.Excel.IXLWorksheet ws)
		{
			var cols = VisibleColumns.ToList();
			for (int c = 0; c < cols.Count; c++) ws.Cell(1, c + 1).Value = cols[c].Caption ?? "";
			for (int i = 0; i < rows.Count; i++)
				for (int c = 0; c < cols.Count; c++) {
					var v = GetRowCellValue(i, cols[c]);
					var cell = ws.Cell(i + 2, c + 1);
					if (v is DateTime d) cell.Value = d;
					else if (v is bool b) cell.Value = b;
					else if (v != null && !(v is Enum) && (v.GetType().IsPrimitive || v is decimal) && (cols[c].ColumnEdit == null || cols[c].ColumnEdit.GetType() == typeof(RepositoryItemTextEdit))) cell.Value = Convert.ToDouble(v);
					else cell.Value = GetRowCellDisplayText(i, cols[c]);
				}
			ws.Row(1).Style.Font.Bold = true;
		}
	}

	public class ViewDataController
	{
		readonly ColumnView view;
		internal ViewDataController(ColumnView view) { this.view = view; }
		public int FindRowByRowValue(object value) { int i = view.rows.IndexOf(value); return i < 0 ? GridControl.InvalidRowHandle : i; }
	}

	// event data
	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class CustomColumnDataEventArgs : EventArgs
	{
		public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetAction, object row) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetAction; Row = row; }
		public GridColumn Column { get; }
		public int ListSourceRowIndex { get; }
		public object Value { get; set; }
		public bool IsGetData { get; }
		public object Row { get; }
	}
	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex) { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
		public GridColumn Column { get; }
		public object Value { get; }
		public string DisplayText { get; set; }
		public int ListSourceRowIndex { get; }
	}
	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

	public class CustomColumnSortEventArgs : EventArgs
	{
		public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, ColumnSortOrder sortOrder) { Column = column; Value1 = value1; Value2 = value2; SortOrder = sortOrder; }
		public GridColumn Column { get; }
		public object Value1 { get; }
		public object Value2 { get; }
		public ColumnSortOrder SortOrder { get; }
		public int Result { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

	public class FocusedColumnChangedEventArgs : EventArgs
	{
		public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
		public GridColumn PrevFocusedColumn { get; }
		public GridColumn FocusedColumn { get; }
	}
	public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

	/// <summary>
	/// Carries only the new handle. The DevExpress class also exposes PrevFocusedRowHandle, which
	/// this stub lacks even though RaiseFocusedRowChanged receives the previous handle.
	/// </summary>
	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
		public int FocusedRowHandle { get; }
	}
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class FocusedRowObjectChangedEventArgs : EventArgs
	{
		public FocusedRowObjectChangedEventArgs(int focusedRowHandle, object row) { FocusedRowHandle = focusedRowHandle; Row = row; }
		public int FocusedRowHandle { get; }
		public object Row { get; }
	}
	public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

	public class RowAllowEventArgs : EventArgs
	{
		public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
		public int RowHandle { get; }
		public bool Allow { get; set; }
	}
	public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

	public class RowObjectEventArgs : EventArgs
	{
		public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
		public int RowHandle { get; }
		public object Row { get; }
	}
	public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

	public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);

	public class CustomDrawEventArgs : EventArgs
	{
		public CustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Appearance = appearance ?? new AppearanceObject(); }
		public GraphicsCache Cache { get; }
		public Graphics Graphics => Cache.Graphics;
		public Rectangle Bounds { get; }
		public AppearanceObject Appearance { get; }
		public bool Handled { get; set; }
		internal Action defaultDraw;
		public void DefaultDraw() { defaultDraw?.Invoke(); Handled = true; }
	}
	public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);

	public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
	{
		public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance) : base(cache, bounds, appearance) { RowHandle = rowHandle; }
		public int RowHandle { get; }
		public object Info { get; set; }
	}
	public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

	public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
	{
		public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
			: base(cache, bounds, appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
		public string DisplayText { get; set; }
		public object Cell { get; set; }
	}
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

	// Identifies a cell for a tooltip.
	public class CellToolTipInfo
	{
		public CellToolTipInfo(int rowHandle, GridColumn column, object obj) { RowHandle = rowHandle; Column = column; Object = obj; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Object { get; }
		public override string ToString() => RowHandle + ":" + Column?.FieldName + ":" + Object;
		public override bool Equals(object obj) => obj is CellToolTipInfo o && o.RowHandle == RowHandle && o.Column == Column && Equals(o.Object, Object);
		public override int GetHashCode() => RowHandle;
	}

	public class DragObjectOverEventArgs : EventArgs
	{
		public DragObjectOverEventArgs(object dropInfo) { DropInfo = dropInfo as PositionInfo ?? new PositionInfo(); }
		public PositionInfo DropInfo { get; }
	}
	public delegate void DragObjectOverEventHandler(object sender, DragObjectOverEventArgs e);
	public class DragObjectDropEventArgs : EventArgs
	{
		public DragObjectDropEventArgs(object dropInfo) { DropInfo = dropInfo as PositionInfo ?? new PositionInfo(); }
		public PositionInfo DropInfo { get; }
	}
	public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);
}

namespace DevExpress.XtraGrid.Dragging
{
	public class PositionInfo
	{
		public bool Valid { get; set; } = true;
	}
	public class BandedColumnPositionInfo : PositionInfo
	{
		public DevExpress.XtraGrid.Views.BandedGrid.GridBand Band { get; set; }
	}
}
