// Stand-in for DevExpress XtraGrid columns, written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
	public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel }
	public enum FixedStyle { None, Left, Right }

	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool ReadOnly { get; set; }
		public DefaultBoolean AllowSort { get; set; }
		public DefaultBoolean AllowGroup { get; set; }
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool AllowIncrementalSearch { get; set; } = true;
		public DefaultBoolean AllowMerge { get; set; }
	}
	public class OptionsColumnFilter
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowAutoFilter { get; set; } = true;
		public FilterPopupMode FilterPopupMode { get; set; }
	}

	public class ColumnFilterInfo
	{
		public ColumnFilterInfo() { FilterString = ""; }
		public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
		/// <summary>
		/// Internal here, so callers outside this assembly cannot read it, while DevExpress exposes
		/// FilterString publicly.
		/// </summary>
		internal string FilterString { get; }
	}

	public class GridColumn : Component
	{
		string caption, fieldName = "";
		bool visible;
		int visibleIndex = -1, width = 75;
		internal ColumnView view;
		public GridColumn() { }
		public string Name { get; set; } = "";
		public string FieldName { get => fieldName; set { fieldName = value ?? ""; view?.OnColumnsChanged(); } }
		public string Caption { get => caption ?? fieldName; set { caption = value; view?.OnColumnsChanged(); } }
		public string ToolTip { get; set; } = "";
		public bool Visible {
			get => visible;
			set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = int.MaxValue; if (!value) visibleIndex = -1; view?.MoveVisible(this, visibleIndex); }
		}
		public int VisibleIndex {
			get => visible ? visibleIndex : -1;
			set { visibleIndex = value; visible = value >= 0; view?.MoveVisible(this, value); }
		}
		internal int RawVisibleIndex { get => visibleIndex; set => visibleIndex = value; }
		public int Width { get => width; set { width = value; view?.OnColumnsChanged(); } }
		public int VisibleWidth => visible ? width : 0;
		public int MinWidth { get; set; } = 20;
		public int MaxWidth { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
		public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
		public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return Summary[0]; } }
		public ColumnSortOrder SortOrder { get => view?.SortInfo.FirstOrDefault(s => s.Column == this)?.SortOrder ?? sortOrder; set { sortOrder = value; view?.OnSortChanged(this); } }
		internal ColumnSortOrder sortOrder;
		public ColumnSortMode SortMode { get; set; }
		public ColumnGroupInterval GroupInterval { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public string UnboundExpression { get; set; } = "";
		public Type UnboundDataType { get; set; }
		public object Tag { get; set; }
		ColumnFilterInfo filterInfo = new ColumnFilterInfo();
		public ColumnFilterInfo FilterInfo { get => filterInfo; set { filterInfo = value ?? new ColumnFilterInfo(); view?.OnFilterChanged(); } }
		public FixedStyle Fixed { get; set; }
		public ShowButtonModeEnum ShowButtonMode { get; set; }
		public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
		public StringAlignment ImageAlignment { get; set; }
		public void ClearFilter() { FilterInfo = new ColumnFilterInfo(); }
		public override string ToString() => Caption;
	}
	public class GridColumnImageOptions
	{
		public StringAlignment Alignment { get; set; }
		public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
		public Size SvgImageSize { get; set; }
	}

	public class GridColumnCollection : List<GridColumn>
	{
		readonly ColumnView view;
		public GridColumnCollection(ColumnView view) { this.view = view; }
		public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
		public new GridColumn Add(GridColumn column) { Adopt(column); base.Add(column); view?.OnColumnsChanged(); return column; }
		void Adopt(GridColumn column) { column.view = view; if (column.sortOrder != ColumnSortOrder.None && view != null && view.SortInfo.IndexOf(column) < 0) view.SortInfo.Add(column, column.sortOrder); }
		public GridColumn Add() { return Add(view?.CreateColumn() ?? new GridColumn()); }
		public void AddRange(GridColumn[] columns) { foreach (var c in columns) { Adopt(c); base.Add(c); } view?.OnColumnsChanged(); }
		public new void Remove(GridColumn column) { base.Remove(column); view?.OnColumnsChanged(); }
		public new void Clear() { base.Clear(); view?.OnColumnsChanged(); }
	}

	public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
	{
		public new GridColumnSummaryItem Add(GridColumnSummaryItem item) { base.Add(item); return item; }
		public GridColumnSummaryItem Add(SummaryItemType type) => Add(new GridColumnSummaryItem(type));
		public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat) => Add(new GridColumnSummaryItem(type, fieldName, displayFormat));
		public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridColumnSummaryItem c) base.Add(c); }
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; }
		public ColumnSortOrder SortOrder { get; }
	}
	public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
	{
		readonly ColumnView view;
		public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
		public int IndexOf(GridColumn column) => FindIndex(s => s.Column == column);
		public new void Add(GridColumnSortInfo info) { RemoveAll(s => s.Column == info.Column); base.Add(info); view?.ApplySort(); }
		public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); return i; }
		public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) { RemoveAll(s => s.Column == i.Column); base.Add(i); } view?.ApplySort(); }
		public new void Clear() { base.Clear(); view?.ApplySort(); }
		internal void ClearAndAddRange(GridColumnSortInfo[] infos) { base.Clear(); AddRange(infos); }
	}
}
