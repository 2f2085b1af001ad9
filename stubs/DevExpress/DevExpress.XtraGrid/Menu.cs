// Stand-in for DevExpress XtraGrid menus and localization, written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
	// A grid popup menu: CreateItems fills Items; a click on an item goes through OnMenuItemClick.
	public class GridViewMenu : DXPopupMenu
	{
		public GridViewMenu(GridView view) { View = view; }
		public GridView View { get; }
		public virtual void Init(object info) { CreateItems(); }
		protected virtual void CreateItems() { }
		protected virtual void OnMenuItemClick(object sender, EventArgs e) => RaiseClickEvent(sender, e);
		protected bool RaiseClickEvent(object sender, EventArgs e)
		{
			var item = sender as DXMenuItem;
			if (item == null) return false;
			item.PerformClick();
			return true;
		}
		public void Show(Point pt) => ShowPopup(View?.GridControl, pt);
	}
	public class GridViewColumnMenu : GridViewMenu
	{
		public GridViewColumnMenu(GridView view) : base(view) { }
		// The column header menu offers the sort items (tagged as in the grid, e.g. "MenuColumnSortAscending").
		public GridViewColumnMenu(GridView view, GridColumn column) : base(view)
		{
			Column = column;
			if (column == null || !view.OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DevExpress.Utils.DefaultBoolean.False) return;
			void Add(GridStringId id, DevExpress.Data.ColumnSortOrder order)
			{
				var item = new DXMenuItem(GridLocalizer.Active.GetLocalizedString(id), (s, e) => { if (order == DevExpress.Data.ColumnSortOrder.None) view.ClearSorting(); else view.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(column, order) }); view.LayoutChanged(); }) { Tag = id.ToString() };
				Items.Add(item);
			}
			Add(GridStringId.MenuColumnSortAscending, DevExpress.Data.ColumnSortOrder.Ascending);
			Add(GridStringId.MenuColumnSortDescending, DevExpress.Data.ColumnSortOrder.Descending);
			// Only these three sort items are built, whereas the DevExpress column header menu
			// also offers grouping, column chooser, best fit and filter items.
			Add(GridStringId.MenuColumnClearSorting, DevExpress.Data.ColumnSortOrder.None);
		}
		public GridColumn Column { get; }
	}
}

namespace DevExpress.XtraGrid.Localization
{
	public enum GridStringId { PopupFilterAll, PopupFilterCustom, PopupFilterBlanks, PopupFilterNonBlanks, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, GridGroupPanelText, FindControlFindButton, FindControlClearButton }

	public class GridLocalizer
	{
		static GridLocalizer active;
		public static GridLocalizer Active { get => active ?? (active = new GridLocalizer()); set => active = value; }
		public virtual string GetLocalizedString(GridStringId id)
		{
			switch (id) {
				case GridStringId.PopupFilterAll: return "(All)";
				case GridStringId.PopupFilterCustom: return "(Custom)";
				case GridStringId.PopupFilterBlanks: return "(Blanks)";
				case GridStringId.PopupFilterNonBlanks: return "(Non blanks)";
				case GridStringId.MenuColumnSortAscending: return "Sort Ascending";
				case GridStringId.MenuColumnSortDescending: return "Sort Descending";
				case GridStringId.MenuColumnClearSorting: return "Clear Sorting";
				case GridStringId.GridGroupPanelText: return "Drag a column header here to group by that column";
			}
			// FindControlFindButton and FindControlClearButton fall through to the enum name here,
			// where DevExpress returns "Find" and "Clear".
			return id.ToString();
		}
	}
}
